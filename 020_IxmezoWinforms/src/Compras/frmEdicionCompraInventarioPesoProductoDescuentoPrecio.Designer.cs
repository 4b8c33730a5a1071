using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Winforms.Controles;
using Button = Ixmezo.Winforms.Controles.Button;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using ContextMenuStrip = Ixmezo.Winforms.Controles.ContextMenuStrip;
using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;
using Label = Ixmezo.Winforms.Controles.Label;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
using Panel = Ixmezo.Winforms.Controles.Panel;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProductoDescuentoPrecio
    {
        private System.ComponentModel.IContainer components;
        private Negocio.Compras.Compra _Compra;
        private List<Ixmezo.Clases.Productos> _Productos;
        private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision = new List<Ixmezo.Entidades.PuntoEmision>();
        private BindingSource _BindingSource = new BindingSource(), _BindingSourcePeso = new BindingSource();
        private int RowsScrolling;
        private bool Editando, Cancel;

        // The controls the window's code names; DisposicionCompraPeso places them.
        private MenuStrip MenuStrip;
        private ToolStripMenuItem mnuCompra, mnuGuardar;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarDetallePeso, eliminarToolStripMenuItem;
        private ContextMenuStrip contextMenuStrip;
        private ComboBox cboPuntosEmision, cboBodegas, cboFormasPago, cboTiposCompra, cboConceptoRetencionImpuestoRenta, cboTipoCompraSujetaRetencion;
        private MaskedTextBox txtSerie;
        private DateBox txtFechaEmision;
        private TextBox txtIdentificacion, txtNombreProveedor, txtConcepto, txtReferencia, txtNotas;
        private NumericBox txtNumero, txtCantidad, txtTara, txtPorcentajeHumedad, txtPorcentajeImpuresas, txtPorcentajeFermentacion, txtPorcentajeVarios,
            txtPrecioUnitario, txtRecargo, txtDescuentoGravados, txtDescuentoNoGravados, txtDescuentoExcentos, txtMiscelaneos;
        private Label lblTipoProveedor, lblInfo, lblGravados, txtGravados, txtNoGravados, txtExcentos, txtDescuento, txtSubtotal, txtImpuesto, txtTotal;
        private CheckBox chkNumeracionManual, chkCompraSujetaRetencion, chkRetencionRentaMontoCero, chkAgregarRetencion, chkElectronica;
        private System.Windows.Forms.CheckBox chkPremio;
        private Button btnModificarTercero, btnAgregarPeso;
        private Panel pnlproductos;
        private DataGridViewEdicion grdProductos, grdDetallePeso, grdDetalle;
        private DataGridViewTextBoxColumn grcCodigoProducto, grcNombreProducto,
            grcReferencia, grcCantidadPeso, grcTara, grcCantidadNeta, grcPrecioPeso, grcTotalPeso,
            grcCodigo, grcNombre, grcNombreUnidad, grcCantidad, grcPrecioUnitario, grcPorcentajeDescuento, grcDescuentoUnitario, grcCostoUnitario,
            grcSubtotal, grcSubtotalDescuento, grcSubtotalNeto, grcTotal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DisposicionCompraPeso.Aplicar(this, components);
            Name = "frmEdicionCompraInventarioPesoProductoDescuentoPrecio";
            Text = TabText = "Compra por peso con descuento en el precio";
        }
    }
}
