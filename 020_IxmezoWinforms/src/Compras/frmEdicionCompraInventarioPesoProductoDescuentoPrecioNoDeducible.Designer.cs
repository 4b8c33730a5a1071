using System.Collections.Generic;
using System.Windows.Forms;
using C = Ixmezo.Winforms.Controles;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible
    {
        private System.ComponentModel.IContainer components;
        private Negocio.Compras.Compra _Compra;
        private bool Editando, IsDoubleClick, Cancel;
        private int RowsScrolling;
        private List<Ixmezo.Clases.Productos> _Productos;
        private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision = new List<Ixmezo.Entidades.PuntoEmision>();
        private BindingSource _BindingSource = new BindingSource(), _BindingSourcePeso = new BindingSource();

        // The controls the window's code and handlers name, by area; DisposicionCompraPeso places them.
        // Menus
        private C.MenuStrip MenuStrip;
        private C.ContextMenuStrip contextMenuStrip;
        private C.ToolStripMenuItem mnuCompra, mnuAgregarProveedor, mnuGuardar;
        private System.Windows.Forms.ToolStripMenuItem mnuUnificarTercero, mnuBuscarFinca, mnuAgregarPesoBascula, mnuAgregarDetallePeso, mnuCalcularDescuentoEnElDetalle, eliminarToolStripMenuItem;
        // Document and supplier
        private C.ComboBox cboPuntosEmision, cboBodegas, cboFormasPago, cboTiposCompra;
        private C.MaskedTextBox txtSerie;
        private C.NumericBox txtNumero;
        private C.CheckBox chkNumeracionManual;
        private C.DateBox txtFechaEmision;
        private C.Button btnCalendario, btnBuscaProveedor, btnModificarTercero, btnEditarRegimen, btnRegimen;
        private C.TextBox txtIdentificacion, txtNombreProveedor, txtConcepto, txtNotas;
        private C.Label lblTipoProveedor, lblInfo;
        // Weigh note
        private C.TextBox txtReferencia;
        private C.NumericBox txtCantidad, txtTara, txtPorcentajeHumedad, txtPorcentajeImpuresas, txtPorcentajeFermentacion, txtPorcentajeVarios, txtPrecioUnitario, txtRecargo;
        private System.Windows.Forms.CheckBox chkPremio;
        private C.Button btnAgregarPeso;
        // Totals
        private C.Label lblGravados, txtGravados, txtNoGravados, txtExcentos, txtDescuento, txtSubtotal, txtImpuesto, txtTotal;
        private C.NumericBox txtDescuentoGravados, txtDescuentoNoGravados, txtDescuentoExcentos, txtMiscelaneos;
        // Withholding and processing
        private C.CheckBox chkCompraSujetaRetencion, chkRetencionRentaMontoCero, chkAgregarRetencion, chkElectronica, chkProcesarInventario, chkAutorizar;
        private C.ComboBox cboConceptoRetencionImpuestoRenta, cboTipoCompraSujetaRetencion;
        private C.NumericBox txtMontoNoRetenible;
        // Grids: products found, weigh notes, purchase lines
        private C.Panel pnlproductos;
        private C.DataGridViewEdicion grdProductos, grdDetallePeso, grdDetalle;
        private C.DataGridViewTextBoxColumn grcCodigoProducto, grcNombreProducto;
        private C.DataGridViewTextBoxColumn grcReferencia, grcCantidadPeso, grcTara, grcCantidadNeta, grcPrecioPeso, grcTotalPeso;
        private C.DataGridViewTextBoxColumn grcCodigo, grcNombre, grcNombreUnidad, grcCantidad, grcPrecioUnitario, grcPorcentajeDescuento, grcDescuentoUnitario,
            grcCostoUnitario, grcSubtotal, grcSubtotalDescuento, grcSubtotalNeto, grcTotal;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DisposicionCompraPeso.Aplicar(this, components);
            Name = "frmEdicionCompraInventarioPesoProductoDescuentoPrecioNoDeducible";
            Text = TabText = "Compra no deducible por peso con descuento en el precio";
        }
    }
}
