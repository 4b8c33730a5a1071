/*
 * Edits a sales document, either a sale note or an invoice, that carries export shipping data:
 * incoterm and its city, ports of loading and destination, vessel, shipping line, marks, weights,
 * week, temperature and tariff subheading. The constructor builds the business object `_Venta`,
 * checks access, creates the controls, applies parameter-driven grid formats and column modes,
 * fills the lookup combos, binds the detail grid, picks the document type, applies defaults and
 * finally selects the user's emission point. `_Venta` is the shared state: the entity, the detail
 * lines and the `BodegaId` all live there, and helpers read `_Venta.Modo` to choose between add
 * and modify behaviour. `BuscarProducto` takes the warehouse from `_PuntosEmision` at the index
 * selected in `cboPuntosEmision`, so that list and the combo items must stay in the same order.
 * Every helper catches its own exceptions and shows them in a message box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entidades;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaExportacionBanano : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Business object behind the form; it holds the entity being edited, its detail lines, the
        /// warehouse id and the mode, and each method of the form reads or writes it.
        /// </summary>
        private Ixmezo.Negocio.Ventas.Venta _Venta;

        private int FormatoDocumentoId = 0;

        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;

        /// <summary>
        /// The same list object that `ConsultarFormasPago` assigns as the data source of
        /// `cboFormasPago`, kept so the payment forms can be reached without going through the
        /// combo.
        /// </summary>
        private List<Ixmezo.Entidades.FormaPago> _FormasPago;

        /// <summary>
        /// Designer-created controls; the ones declared public can be read or set from code outside
        /// the form.
        /// </summary>
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.Label lblFlagCliente;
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
        /// Editable detail grid; `ConsultarDetalle` binds it to `_Venta.Detalle` through
        /// `_BindingSource`, and `LimpiarDetalle` uses its current row index to remove a line.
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
        private Ixmezo.Winforms.Controles.ComboBox cboDocumento;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVapor;
        private Ixmezo.Winforms.Controles.Label label20;
        public Ixmezo.Winforms.Controles.TextBox txtNombreNaviera;
        private Ixmezo.Winforms.Controles.Label label21;
        public Ixmezo.Winforms.Controles.TextBox txtMarcas;
        private Ixmezo.Winforms.Controles.Label label25;
        public Ixmezo.Winforms.Controles.TextBox txtPesoNeto;
        private Ixmezo.Winforms.Controles.Label label26;
        public Ixmezo.Winforms.Controles.TextBox txtPesoBruto;
        private Ixmezo.Winforms.Controles.Label label27;
        public Ixmezo.Winforms.Controles.TextBox txtInformacionAdicional;
        private Ixmezo.Winforms.Controles.Label label30;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        private Ixmezo.Winforms.Controles.Label label22;
        public Ixmezo.Winforms.Controles.TextBox txtSemana;
        public Ixmezo.Winforms.Controles.TextBox txtTemperatura;
        private Ixmezo.Winforms.Controles.Label label28;
        private Ixmezo.Winforms.Controles.Label label24;
        public Ixmezo.Winforms.Controles.TextBox txtSubpartida;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
        private Ixmezo.Winforms.Controles.CheckBox chkProcesarInventario;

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
        decimal MaximoCredito = decimal.Zero;
        int NumeroCopias = 0;

        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        private List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();

        /// <summary>
        /// Parallel to the items of `cboPuntosEmision`: `BuscarProducto` indexes it with the
        /// combo's `SelectedIndex` to get the warehouse.
        /// </summary>
        private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        /// <summary>
        /// One binding source reused by every call to `ConsultarDetalle`, so rebinding only swaps
        /// its data source.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public frmEdicionVentaExportacionBanano(int documentoId, Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                _Venta = new Ixmezo.Negocio.Ventas.Venta(documentoId, true, true);
                // The mode must be set before `ConfigurarModos`, `ConsultarNumeracion` and the
                // other steps below, because they branch on `_Venta.Modo`.
                _Venta.AsignarModo(modo);

                // If validation fails the constructor returns before `InitializeComponent`, so no
                // controls exist and `Valid` stays false for whoever opens the form to check.
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
                if (!Valid)
                    return;

                InitializeComponent();
                // The issue date starts as the system date and time from the business layer, shown
                // in short date format with no time part.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // Column formats are built as "N" plus a decimal count; with
                // `Numero_Decimales_Precios` = 4 the format is "N4" and 1234.5 shows as 1,234.5000
                // under a culture that uses comma grouping. Quantity uses its own export-quantity
                // decimal count.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecio.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcCantidad.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion.ToString();

                // The comparison ignores case. "PORCENTAJE" lets the user type the discount
                // percentage and locks the sale price; any other value does the opposite, so
                // exactly one of the two columns is editable.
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

                ConsultarPuntosEmision();

                // The grid is bound here, before `ConfigurarCampos` and the default client and
                // seller steps that touch `grdDetalle`, and bound again at the end after those
                // defaults.
                ConsultarDetalle();

                ConsultarFormasPago();
                ConsultarListasVenta();
                ConsultarIncoTerm();
                ConsultarCiudadesIncoTerm();
                ConsultarPuertoEmbarque();
                ConsultarPuertoDestino();

                // Fields are configured with 0 here, while `BuscarVenta` uses 2 after it finds an
                // existing sale.
                ConfigurarCampos(0);

                // `cboDocumento` must list the sale note first (index 0) and the invoice second
                // (index 1). Any other document id leaves the combo as it is. The titles set here
                // are later replaced by `ConfigurarModos`.
                if (_Venta.Entidad.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    cboDocumento.SelectedIndex = 0;
                    _Venta.Entidad.DocumentoId = (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
                    this.Text = cboDocumento.Text;
                    this.TabText = cboDocumento.Text;
                }
                if (_Venta.Entidad.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    cboDocumento.SelectedIndex = 1;
                    _Venta.Entidad.DocumentoId = (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA;
                    this.Text = cboDocumento.Text;
                    this.TabText = cboDocumento.Text;
                }

                // The global discount box starts at zero; `SettingPieFactura` may hide it right
                // after.
                txtPorcentajeDescuento.Text = "0.00";

                // `SettingPieFactura` moves footer controls relative to their current position, so
                // it is called once, here, before the mode sets the titles.
                SettingPieFactura();
                ConfigurarModos();

                // Additional information and marks are prefilled from parameters and stay
                // editable.
                txtInformacionAdicional.Text = Ixmezo.Entorno.Variables.Parametros.InformacionAdicional_Predetermiana_Factura_Exportacion;
                txtMarcas.Text = Ixmezo.Entorno.Variables.Parametros.Marcas_Predeterminadas_Factura_Exportacion;

                // The document id passed to the constructor drives the defaults, not
                // `_Venta.Entidad.DocumentoId`.
                ConfigurarClienteVendedor(documentoId);
                ConsultarDetalle();

                // The user's emission point is selected, and its handler is then called directly
                // with a null event argument, so that handler must not read its `EventArgs`.
                cboPuntosEmision.SelectedValue = Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId;
                cboPuntosEmision_SelectionChange(this, null);
            }
            catch (Exception ex)
            {
                // Any failure during setup is only reported, so the form can still open partly
                // initialised.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region " Metodos "

        /// <summary>
        /// Modificar tercero invoca a la clase cliente para modificar los datos
        /// </summary> 
        private void ModificarTercero()
        {
            try
            {
                // A client must already be loaded; a `TerceroId` of zero or less only shows a
                // warning.
                if (Convert.ToInt32(_Venta.Entidad.TerceroId) > 0)
                {
                    // The client form opens modally in Consultar mode for the current `TerceroId`.
                    Ixmezo.Winforms.Sistema.frmEdicionTercero frmTercero = new global::Ixmezo.Winforms.Sistema.frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Consultar, _Venta.Entidad.TerceroId);
                    frmTercero.ShowDialog();
                    // Only when that form reports OK is the client reloaded, using the id it
                    // returns as a string and search order 0, so edits show up on this sale.
                    if (frmTercero.OkReturn)
                    {
                        BuscarTercero(frmTercero.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un cliente.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura labels de acuerdo al modo de apertura de forma
        /// </summary>
        private void ConfigurarModos()
        {
            // Add mode only sets the titles. Every other mode also enables the emission point and
            // number fields and puts focus on the number, so an existing document can be looked
            // up.
            if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                // Any document id other than the sale note gets the invoice wording.
                if (_Venta.Entidad.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                    TabText = "Agregar Nota/Venta";
                else
                    TabText = "Agregar Factura/Venta";
            }
            else
            {
                if (_Venta.Entidad.DocumentoId == (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                    TabText = "Modificar Nota/Venta";
                else
                    TabText = "Modificar Factura/Venta";


                cboPuntosEmision.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }

            // The window caption always mirrors the tab text chosen above.
            this.Text = TabText;
        }

        /// <summary>
        /// Busca la venta
        /// </summary>
        /// <param name="documentoId"></param>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // A successful search refreshes the fields with mode 2. When `Buscar` returns
                    // false nothing is shown and the fields keep their values.
                    if (_Venta.Buscar(documentoId, serie, numero))
                        ConfigurarCampos(2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura el pie de factura de acuerdo a los parametros de facturacion
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                // "N", in any case, hides the per-product discount and sale-price columns and
                // keeps the tax column; the taxed label includes the rate. For example, a
                // `Porcentaje_Impuesto_Producto` of 12 gives "Subtotal: 12 %".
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
                    // Any other value shows the per-product discount columns and hides the global
                    // discount box, since discounts are then handled per line.
                    grcPrecioVenta.Visible = true;
                    grcValorDescuentoPrecioVenta.Visible = true;
                    grcPorcentajeDescuento.Visible = true;
                    grcSubtotalDescuentoPrecioVenta.Visible = true;
                    grcSubtotalPrecioVenta.Visible = true;
                    grcIVA.Visible = true;

                    // Each of the six footer controls moves 50 pixels to the right of where it is
                    // now. A second call would move them another 50, which is why the constructor
                    // calls this method only once.
                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    lblExcentos.Left = lblExcentos.Left + 50;

                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtExcentos.Left = txtExcentos.Left + 50;

                    txtPorcentajeDescuento.Visible = false;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca la secuencia autorizada
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                // The numbering for this document and emission point is read through
                // `ObtenerNumeracionSinActualizar`; it is fetched in every mode but used only in
                // add mode.
                Ixmezo.Entidades.NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Venta.Entidad.DocumentoId, puntoEmisionId);

                // Only a new document takes the authorisation, series and number from the
                // numbering; an edited one keeps its own values.
                if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                {
                    _Venta.Entidad.Autorizacion = numeracion.Autorizacion;
                    _Venta.Entidad.Serie = numeracion.Serie;
                    _Venta.Entidad.Numero = numeracion.Numero;
                }

                // The series box always shows the entity's series. In add mode that series has
                // just been copied from the numbering.
                txtSerie.Text = _Venta.Entidad.Serie;
                if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Venta.Entidad.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Registra el cliente y el vendedor predeterminados segun el documento
        /// </summary>
        /// <param name="documentoId"></param>
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                // Only a document id of 6 takes the invoice defaults; every other id, not only the
                // sale note, takes the sale-note defaults.
                if (documentoId.Equals(6)) // Factura de venta.
                {
                    // Configuracion de cliente predeterminado.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        // The default client is searched by its configured code with search order
                        // 1.
                        BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura, 1);
                    }

                    // Configuracion de vendedor predeterminado.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                    {
                        // The seller is looked up by its code (order 1) with the flag true, the same
                        // call in both branches.
                        txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                    }

                    // Only "N" sends focus to the client name. Any other value, not just "S",
                    // moves focus to the detail grid and places the cursor with mode 3.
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
                else // Nota de venta.
                {
                    // Configuracion de cliente predeterminado.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        // Same flow as the invoice branch, but it reads the sale-note parameters
                        // for client, seller and focus.
                        BuscarTercero(Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta, 1);
                    }

                    // Configuracion de vendedor predeterminado.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                        BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                    }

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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta los detalles de la venta
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                // The grid shows `_Venta.Detalle` through the shared binding source, so edits made
                // in the grid land in the business object's list.
                _BindingSource.DataSource = _Venta.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar los Inco Term ordenado por Codigo.
        /// </summary>
        private void ConsultarIncoTerm()
        {
            try
            {
                // Incoterms are listed by code and show their name. `SelectedValue` yields
                // `IncoTermId`.
                cboIncoTerm.DataSource = Ixmezo.Negocio.Sistema.IncoTerm.Get().ConsultarOrdenCodigo();
                cboIncoTerm.DisplayMember = "Nombre";
                cboIncoTerm.ValueMember = "IncoTermId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar los Ciudades INCOTERM
        /// </summary>
        private void ConsultarCiudadesIncoTerm()
        {
            try
            {
                // The cities are listed by name; `SelectedValue` yields `CiudadId`.
                cboCiudadIncoTerm.DataSource = Ixmezo.Negocio.Sistema.Ciudades.Get().ConsultarOrdenNombre();
                cboCiudadIncoTerm.DisplayMember = "Nombre";
                cboCiudadIncoTerm.ValueMember = "CiudadId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar puerto de embarque.
        /// </summary>
        private void ConsultarPuertoEmbarque()
        {
            try
            {
                // Only loading ports are listed here, by name, with `PuertoId` as the value.
                cboPuertoEmbarque.DataSource = Ixmezo.Negocio.Sistema.Puertos.Get().ConsultarEmbarqueOrdenNombre();
                cboPuertoEmbarque.DisplayMember = "Nombre";
                cboPuertoEmbarque.ValueMember = "PuertoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar puerto de destino.
        /// </summary>
        private void ConsultarPuertoDestino()
        {
            try
            {
                // Only destination ports are listed here, by name, with `PuertoId` as the value.
                cboPuertoDestino.DataSource = Ixmezo.Negocio.Sistema.Puertos.Get().ConsultarDestinoOrdenNombre();
                cboPuertoDestino.DisplayMember = "Nombre";
                cboPuertoDestino.ValueMember = "PuertoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta listas de venta 
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                // Sales lists show their code, not a name; `BuscarProducto` reads `ListaVentaId`
                // from `SelectedValue`.
                cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                cboListasVenta.DisplayMember = "Codigo";
                cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta las formas de pago
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                // The list is kept in `_FormasPago` and bound as is, so the combo and the field
                // share one list.
                _FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "Nombre";
                cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Busca el Producto por codigo, nombre según el orden
        /// </summary>
        /// <param name="orden"></param>
        /// <param name="cadbus"></param>
        /// <returns></returns>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Ixmezo.Clases.Productos> lproductos = new List<Ixmezo.Clases.Productos>();

                // The warehouse comes from the selected emission point; with no selection
                // `_Venta.BodegaId` keeps whatever value it already had.
                if (cboPuntosEmision.SelectedIndex >= 0)
                {
                    _Venta.BodegaId = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                }

                // Without a positive warehouse id the search stops and returns null after telling
                // the user.
                if (_Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }

                // The sales list id is parsed from the combo's selected value; with no selection
                // the entity keeps its previous `ListaVentaId`.
                if (cboListasVenta.SelectedIndex >= 0)
                {
                    _Venta.Entidad.ListaVentaId = Convert.ToInt32(cboListasVenta.SelectedValue.ToString());
                }

                if (_Venta.Entidad.ListaVentaId <= 0)
                {
                    MessageBox.Show("Seleccione un lista de venta...", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboPuntosEmision.Focus();
                    return null;
                }

                // Order 1 searches by code and order 2 by name, both filtered by warehouse and
                // sales list. Any other order returns the empty list, not null, so callers must
                // tell null (a failed check or an error) apart from no matches.
                if (orden.Equals(1))
                    lproductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Venta.BodegaId, _Venta.Entidad.ListaVentaId);

                if (orden.Equals(2))
                    lproductos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Venta.BodegaId, _Venta.Entidad.ListaVentaId);

                return lproductos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Elimina el registro en grid y set variables
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {
                // Removes the grid's current row from `_Venta`; with no current row the exception
                // is caught and shown. Refresh and total recalculation follow so the grid and
                // footer match the changed detail.
                _Venta.LimpiarDetalle(grdDetalle.CurrentRow.Index);
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Redraws the detail grid and then recalculates the footer totals with `MostrarTotal`, the
        /// same closing steps as `LimpiarDetalle`.
        /// </summary>
        private void AsignarImpuesto(char impuesto)
        {
            try
            {
                grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
