/*
 * Edits an export sale, either a sales note or an invoice, on one form built around a single Venta
 * object that holds the header, the numbering and the bound detail list. The constructor runs the
 * setup in a fixed order. It loads parameters into the shared environment and builds and validates
 * the sale. Only then does it create the controls, format and lock grid columns, fill the combo
 * boxes and pick the document type. Last come the totals footer, the mode titles, the default
 * customer and seller, and the emission point, whose selection handler it runs itself. The helpers
 * below fill combos from business services, copy combo selections into the sale before product
 * searches, and refresh the grid and totals. Almost every method catches any exception and shows
 * its message in an error box, so failures leave the form open rather than propagating.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using Ixmezo.Actualizacion;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Mensajes;

using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExportacion : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Controls

        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.Label lblFlagCliente;
        /// <summary>
        /// txtNoGravados, txtGravados, txtTotal, txtImpuesto, txtDescuentos, txtSubtotal and
        /// txtExcentos are Label controls despite their prefix, so they only display values;
        /// SettingPieFactura shows, hides or shifts several of them.
        /// </summary>
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label lblDescuento;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeDescuento;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroGuiaRemision;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Button btnBuscarVendedor;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        /// <summary>
        /// Bound through _BindingSource to _Venta.Detalle by ConsultarDetalle; LimpiarDetalle uses
        /// the index of its current row to pick the line to clear.
        /// </summary>
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblExcentos;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stockactual;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        /// <summary>
        /// Whether this column or grcPrecioVenta is editable is decided in the constructor from
        /// Tipo_Calculo_Descuento_Producto, and whether the discount columns show at all is decided
        /// in SettingPieFactura.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalPrecioVenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        private Ixmezo.Winforms.Controles.ComboBox cboIncoTerm;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.ComboBox cboCiudadIncoTerm;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.ComboBox cboPuertoDestino;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.ComboBox cboPuertoEmbarque;
        private Ixmezo.Winforms.Controles.Label label19;
        /// <summary>
        /// The constructor relies on a fixed order in this combo: index 0 is the sales note and
        /// index 1 is the invoice.
        /// </summary>
        private Ixmezo.Winforms.Controles.ComboBox cboDocumento;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVapor;
        private Ixmezo.Winforms.Controles.Label label20;
        public Ixmezo.Winforms.Controles.TextBox txtNombreNaviera;
        private Ixmezo.Winforms.Controles.Label label21;
        public Ixmezo.Winforms.Controles.TextBox txtNormaAndina;
        private Ixmezo.Winforms.Controles.Label label22;
        public Ixmezo.Winforms.Controles.TextBox txtCredencialAduanera;
        private Ixmezo.Winforms.Controles.Label label24;
        public Ixmezo.Winforms.Controles.TextBox txtMarcas;
        private Ixmezo.Winforms.Controles.Label label25;
        public Ixmezo.Winforms.Controles.TextBox txtPesoNeto;
        private Ixmezo.Winforms.Controles.Label label26;
        public Ixmezo.Winforms.Controles.TextBox txtPesoBruto;
        private Ixmezo.Winforms.Controles.Label label27;
        public Ixmezo.Winforms.Controles.TextBox txtSeguroInternacional;
        private Ixmezo.Winforms.Controles.Label label28;
        public Ixmezo.Winforms.Controles.TextBox txtInformacionAdicional;
        private Ixmezo.Winforms.Controles.Label label30;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroFlete;
        private Ixmezo.Winforms.Controles.Label label31;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroLote;
        private Ixmezo.Winforms.Controles.Label label32;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        /// <summary>
        /// Filled by ConsultarNumeracion with the sale's series; txtNumero is filled there as well.
        /// </summary>
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
        private Ixmezo.Winforms.Controles.CheckBox chkProcesarInventario;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuVerificar;

        private System.ComponentModel.IContainer components = null;

        #endregion Controls

        #region Private Variables

        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
        public bool CerrarWindows = false;
        private int RowsScrolling = 0;
        private int LineasDetalle = 0;
        private bool Editando = false;
        private int idxRowgrdUnidades = 0;
        private bool IsDoubleClick = false;
        private bool InputDescuento = false;
        private string TipoDescuentoCliente = "C";
        private bool esPuntoDeVenta = false;
        private bool Cancel = false;
        private decimal MaximoCredito = 0.00m;
        private int NumeroCopias = 0;

        /// <summary>
        /// Kept as a field as well as bound to cboFormasPago, so the form holds the same list the
        /// combo shows.
        /// </summary>
        private List<Ixmezo.Entidades.FormaPago> _FormasPago;
        /// <summary>
        /// The initializer builds a Venta for an export invoice, but the constructor replaces it
        /// with one for the document id it receives, so only the constructor's instance is used by
        /// the form's methods.
        /// </summary>
        private Ixmezo.Negocio.Ventas.Venta _Venta = new Ixmezo.Negocio.Ventas.Venta((int)Ixmezo.Entidades.Documentos_Fijos.FacturaVentaExportacion, true, false);
        private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        /// <summary>
        /// BuscarProducto reads this list by cboPuntosEmision.SelectedIndex, so it must hold the
        /// emission points in the same order as the combo's items.
        /// </summary>
        private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision = new List<Ixmezo.Entidades.PuntoEmision>();

        /// <summary>
        /// Sits between grdDetalle and _Venta.Detalle; ConsultarDetalle points it at the detail
        /// list and the grid at it.
        /// </summary>
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// The call order matters: parameters and the sale must exist before validation, and
        /// validation must pass before InitializeComponent. When Valid is false the constructor
        /// returns with no controls created, so the caller has to check Valid before showing the
        /// form.
        /// </summary>
        public frmEdicionVentaExportacion(int documentoId, Modo modo)
        {
            // Any exception in the setup ends up in a message box instead of escaping, so the form
            // object is still constructed, possibly half configured.
            try
            {
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                _Venta = new Ixmezo.Negocio.Ventas.Venta(documentoId, true, false, true, false, false);
                // The mode is assigned right after construction because ConfigurarModos,
                // ConsultarNumeracion and other steps branch on _Venta.Modo.
                _Venta.AsignarModo(modo);

                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();

                if (!Valid)
                {
                    return;
                }

                InitializeComponent();

                // Every later step reads Ixmezo.Entorno.Variables.Parametros: column formats,
                // discount mode, footer layout, default texts and default customer and seller.
                // This assignment must therefore come before all of them.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                // The emission date comes from the business layer's date service rather than the
                // local clock and is shown as a short date string.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // The format is "N" plus the configured decimal count. For example,
                // Numero_Decimales_Precios of 4 gives "N4", so a price of 1234.5 shows with four
                // decimals and group separators. The quantity column uses its own export-sale
                // decimal count.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecio.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcCantidad.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion.ToString();

                // The compare ignores case. "PORCENTAJE" makes the discount percentage editable
                // and locks the sale price; any other value does the reverse, so exactly one of
                // the two columns accepts input.
                if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    grcPorcentajeDescuento.ReadOnly = false;
                    grcPrecioVenta.ReadOnly = true;
                }
                else
                {
                    grcPorcentajeDescuento.ReadOnly = true;
                    grcPrecioVenta.ReadOnly = false;
                }

                // The combos are filled before ConfigurarCampos and the document selection below,
                // which set values on them. ConsultarDetalle binds the grid now so it has a data
                // source from the start; it is called again after the defaults are loaded.
                ConsultarPuntosEmision();
                ConsultarDetalle();
                ConsultarFormasPago();
                ConsultarListasVenta();
                ConsultarIncoTerm();
                ConsultarCiudadesIncoTerm();
                ConsultarPuertoEmbarque();
                ConsultarPuertoDestino();

                ConfigurarCampos(0);

                // The two checks cover only the export note and the export invoice. For any other
                // document id, the combo selection and the titles are left as they were.
                // ConfigurarModos, called below, overwrites Text and TabText again.
                if (_Venta.DocumentoId == (int)Ixmezo.Entidades.Documentos_Fijos.NotaVentaExportacion)
                {
                    cboDocumento.SelectedIndex = 0;
                    _Venta.DocumentoId = (int)Ixmezo.Entidades.Documentos_Fijos.NotaVentaExportacion;
                    Text = cboDocumento.Text;
                    TabText = cboDocumento.Text;
                }
                if (_Venta.DocumentoId == (int)Ixmezo.Entidades.Documentos_Fijos.FacturaVentaExportacion)
                {
                    cboDocumento.SelectedIndex = 1;
                    _Venta.DocumentoId = (int)Ixmezo.Entidades.Documentos_Fijos.FacturaVentaExportacion;
                    Text = cboDocumento.Text;
                    TabText = cboDocumento.Text;
                }

                // The overall discount starts at zero in its text form.
                txtPorcentajeDescuento.Text = "0.00";
                // SettingPieFactura must run once only, because its layout shift adds to the
                // current positions; the constructor is its only caller shown.
                SettingPieFactura();
                ConfigurarModos();

                // Additional information and marks start from the configured defaults for export
                // invoices and can be edited afterwards.
                txtInformacionAdicional.Text = Ixmezo.Entorno.Variables.Parametros.InformacionAdicional_Predetermiana_Factura_Exportacion;
                txtMarcas.Text = Ixmezo.Entorno.Variables.Parametros.Marcas_Predeterminadas_Factura_Exportacion;

                // The defaults are chosen from the constructor argument, not from
                // _Venta.DocumentoId, so the document id passed in decides which parameter set
                // applies.
                ConfigurarClienteVendedor(documentoId);
                // Rebinding here makes the grid show the detail list as it stands after the
                // default customer and seller have been loaded.
                ConsultarDetalle();

                // The selection handler is called directly with null event args. It therefore runs
                // even when setting SelectedValue raises no change, for example when that emission
                // point was already selected.
                cboPuntosEmision.SelectedValue = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectionChange(this, null);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Opens the customer edit form modally for the sale's current customer. When that form
        /// reports OkReturn, the customer is reloaded from the value it returns, so the changes
        /// reach this sale. A TerceroId that converts to zero or less gets an error message
        /// instead.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if (Convert.ToInt32(_Venta.TerceroId) > 0)
                {
                    frmEdicionTercero frm = new frmEdicionTercero(Modo.Modificar, _Venta.TerceroId);
                    frm.ShowDialog();
                    if (frm.OkReturn)
                    {
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un cliente.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The tab title depends on the mode and the document type. For example, Modificar with an
        /// export note gives "Modificar Nota/Venta", while any non-note document in Nuevo mode
        /// gives "Agregar Factura/Venta". Every mode other than Nuevo also enables the emission
        /// point combo and the number box and puts focus on the number. The title is then copied to
        /// the window text.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_Venta.Modo.Equals(Modo.Nuevo))
            {
                if (_Venta.DocumentoId == (int)Ixmezo.Entidades.Documentos_Fijos.NotaVentaExportacion)
                {
                    TabText = "Agregar Nota/Venta";
                }
                else
                {
                    TabText = "Agregar Factura/Venta";
                }
            }
            else
            {
                if (_Venta.DocumentoId == (int)Ixmezo.Entidades.Documentos_Fijos.NotaVentaExportacion)
                {
                    TabText = "Modificar Nota/Venta";
                }
                else
                {
                    TabText = "Modificar Factura/Venta";
                }

                this.cboPuntosEmision.Enabled = true;
                this.txtNumero.Enabled = true;

                txtNumero.Focus();
            }

            this.Text = TabText;
        }
        /// <summary>
        /// Looks up an existing sale by document, series and number and reconfigures the fields
        /// with ConfigurarCampos(2) only when it is found. A sale that is not found changes nothing
        /// and shows no message; an exception shows its message.
        /// </summary>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (_Venta.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos(2);
                    }
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The layout depends on Calcular_Descuento_Por_Producto_Venta, compared without case. "N"
        /// hides the per-product discount columns and shows the taxed and untaxed totals and the
        /// overall discount box. The taxed label then carries the tax rate, for example 12 gives
        /// "Subtotal: 12 %". Any other value shows the discount columns, hides the overall discount
        /// box and moves the totals. The IVA column is visible either way.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    grcPrecioVenta.Visible = false;
                    grcValorDescuentoPrecioVenta.Visible = false;
                    grcPorcentajeDescuento.Visible = false;
                    grcSubtotalDescuentoPrecioVenta.Visible = false;
                    grcSubtotalPrecioVenta.Visible = false;
                    grcIVA.Visible = true;

                    lblGravados.Text = "Subtotal: " + Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";

                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                    txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    grcPrecioVenta.Visible = true;
                    grcValorDescuentoPrecioVenta.Visible = true;
                    grcPorcentajeDescuento.Visible = true;
                    grcSubtotalDescuentoPrecioVenta.Visible = true;
                    grcSubtotalPrecioVenta.Visible = true;
                    grcIVA.Visible = true;

                    /* Desplazamiento a la derecha */
                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    lblExcentos.Left = lblExcentos.Left + 50;

                    // The offsets add to the current Left values, so each further call would move
                    // these controls another 50 pixels.
                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtExcentos.Left = txtExcentos.Left + 50;
                    txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The numbering is fetched for the sale's document and the given emission point in every
        /// mode, but its values are used only when the sale is new.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                Ixmezo.Entidades.NumeracionDocumento _Numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Venta.DocumentoId, puntoEmisionId);

                // A new sale takes the authorization, series and number before the text boxes are
                // filled, so the sale and the screen agree; an existing sale keeps its own.
                if (_Venta.Modo.Equals(Modo.Nuevo))
                {
                    _Venta.Autorizacion = _Numeracion.Autorizacion;
                    _Venta.Serie = _Numeracion.Serie;
                    _Venta.Numero = _Numeracion.Numero;
                }

                // The series box always shows the sale's series, which in Nuevo mode was just
                // copied from the numbering.
                txtSerie.Text = _Venta.Serie;

                // A new document shows the next available number; for other modes the sale number
                // is displayed.
                if (_Venta.Modo.Equals(Modo.Nuevo))
                {
                    txtNumero.Text = _Numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Venta.Numero.ToString();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                // Only the export invoice uses the invoice parameters; every other document id
                // takes the sales note branch.
                if (documentoId.Equals((int)Ixmezo.Entidades.Documentos_Fijos.FacturaVentaExportacion))
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    }

                    // The invoice branch checks the invoice seller flag and loads the invoice
                    // seller code.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        // The seller code is written into the box first, and BuscarVendedor is
                        // given that same text, so the box and the lookup agree.
                        txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                    }

                    // Only a flag equal to "N", in any case, sends focus to the customer name. "S"
                    // or any other value focuses the grid and positions its cursor. So a flag that
                    // is neither "S" nor "N" loads no customer but still focuses the grid.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(3);
                    }
                }
                else
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        // The sales note branch loads the sales note default customer code.
                        BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta, 1);
                    }

                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                    }

                    // As in the invoice branch, focus goes to the customer name when no default
                    // customer was loaded.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        txtNombreCliente.Focus();
                    }
                    else
                    {
                        grdDetalle.Focus();
                        ConfigurarCursorDetalle(3);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The grid sees the list object that _Venta.Detalle holds at the moment of the call, so
        /// calling this again rebinds it to the current detail.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Venta.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each catalog combo follows the same pattern: the list comes from a business service,
        /// then the shown property and the value property are set. Code that reads SelectedValue
        /// receives the id field named here.
        /// </summary>
        private void ConsultarIncoTerm()
        {
            try
            {
                cboIncoTerm.DataSource = Ixmezo.Negocio.Sistema.IncoTerm.Get().ConsultarOrdenCodigo();
                cboIncoTerm.DisplayMember = "Nombre";
                cboIncoTerm.ValueMember = "IncoTermId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarCiudadesIncoTerm()
        {
            try
            {
                cboCiudadIncoTerm.DataSource = Ixmezo.Negocio.Sistema.Ciudades.Get().ConsultarOrdenNombre();
                cboCiudadIncoTerm.DisplayMember = "Nombre";
                cboCiudadIncoTerm.ValueMember = "CiudadId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarPuertoEmbarque()
        {
            try
            {
                cboPuertoEmbarque.DataSource = Ixmezo.Negocio.Sistema.Puertos.Get().ConsultarEmbarqueOrdenNombre();
                cboPuertoEmbarque.DisplayMember = "Nombre";
                cboPuertoEmbarque.ValueMember = "PuertoId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarPuertoDestino()
        {
            try
            {
                cboPuertoDestino.DataSource = Ixmezo.Negocio.Sistema.Puertos.Get().ConsultarDestinoOrdenNombre();
                cboPuertoDestino.DisplayMember = "Nombre";
                cboPuertoDestino.ValueMember = "PuertoId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Price lists show their code, while the value is ListaVentaId, which BuscarProducto
        /// parses into the sale.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ConsultarFormasPago()
        {
            try
            {
                _FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();

                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the warehouse of the selected emission point and the selected price list into the
        /// sale, then searches products by code when orden is 1 or by name when orden is 2. Any
        /// other orden returns an empty list. A missing warehouse or price list shows a message,
        /// focuses the combo and returns null, and so does an exception. Callers must therefore
        /// tell null apart from an empty result.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> LProductos = new List<Ixmezo.Clases.Productos>();

                // With no emission point selected (index -1), the sale keeps whatever BodegaId it
                // already had. The check below fails only if that value is still zero or less.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();

                    return null;
                }

                if (cboListasVenta.SelectedIndex >= 0)
                {
                    // SelectedValue goes through ToString before Convert.ToInt32, so the value
                    // member must hold an integer id.
                    _Venta.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());
                }

                if (_Venta.ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un lista de venta...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboListasVenta.Focus();

                    return null;
                }

                if (orden.Equals(1))
                {
                    LProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }

                if (orden.Equals(2))
                {
                    LProductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.ListaVentaId);
                }

                return LProductos;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                return null;
            }
        }
        /// <summary>
        /// Clears the detail line at the grid's current row inside the sale, then refreshes the
        /// grid and recomputes the totals. Without a current row, the index access throws and the
        /// catch shows the message.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                _Venta.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();

                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Redraws the grid and recomputes the totals through MostrarTotal, so tax changes already
        /// made in the sale's detail appear on screen.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Private Methods
    }
}
