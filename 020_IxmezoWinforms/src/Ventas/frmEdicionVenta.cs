/*
 * Sets up the form for adding or modifying a sale, either as a nota de venta or a factura, around
 * a Venta business object held in _Venta. Both constructors lead into _frmEdicionVenta. It loads
 * parameters, creates the Venta for the requested document and mode, checks validation and fixes
 * the thread culture. It then fills the puntos de emisión, bodegas, formas de pago, listas de
 * venta and centros de costo before applying the mode to the title and fields. Order matters:
 * _PuntosEmision must be loaded before ConfigurarBodega indexes it by the combo's selected index,
 * and any step that touches a control must come after InitializeComponent. Exceptions in each step
 * are caught and shown in an error message box rather than propagated.
 */
#region Referencias
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Ixmezo.Utilitarios;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Controles;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Entidades;
using System.Threading;
using System.Globalization;
using Ixmezo.Negocio.Ventas;

#endregion

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta : Ixmezo.Winforms.Formularios.Edicion
    {
        #region Controles
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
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
        private Ixmezo.Winforms.Controles.ComboBox CboDocumento;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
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
        public Ixmezo.Winforms.Controles.TextBox txtCodigoTercero;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label10;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn stockactual;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecio;
        private Ixmezo.Winforms.Controles.Button btnDatosAdicionales;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarPesoBascula;
        public Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
        private Ixmezo.Winforms.Controles.CheckBox chkProcesarInventario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreBodega;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcLote;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadCajas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcUnidadesAdicionalesCaja;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label36;
        private Ixmezo.Winforms.Controles.CheckBox chkCentroCosto;
        private Ixmezo.Winforms.Controles.ComboBox cboCentrosCostos;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuVerificar;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Variables locales
        bool PasswordAdmin = false;
        private List<FormaPago> _FormasPago;
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;
        private bool CantidadBloqueada = false;
        public bool CerrarWindows = false;
        int RowsScrolling = 0;
        int LineasDetalle = 0;
        bool Editando = false;
        int idxRowgrdUnidades = 0;
        bool IsDoubleClick = false;
        bool InputDescuento = false;
        string TipoDescuentoCliente = "C";
        bool esPuntoDeVenta = false;
        bool Cancel = false;
        decimal MaximoCredito = 0.00m;
        int NumeroCopias = 0;
        /// <summary>
        /// The Venta the form edits. When _frmEdicionVenta runs it assigns a new instance built for
        /// the requested document id and mode, and the later methods read and update that instance.
        /// </summary>
        private Ixmezo.Negocio.Ventas.Venta _Venta = new Ixmezo.Negocio.Ventas.Venta(6);
        List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        /// <summary>
        /// Bound to cboPuntosEmision in the same order, so an index taken from the combo addresses
        /// the matching entry here; ConfigurarBodega relies on this.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        private System.Windows.Forms.BindingSource _BindingSource = new System.Windows.Forms.BindingSource();
        #endregion

        #region Constructor
        /// <summary>
        /// Opens the form for a given document id and mode. An exception escaping initialization is
        /// reported in an error box instead of propagating out of the constructor.
        /// </summary>
        public frmEdicionVenta(int documentoId, Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // All setup lives in _frmEdicionVenta so this constructor and the comprobante
                // constructor share the same steps.
                _frmEdicionVenta(documentoId, modo);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens an existing sale from its comprobante id. It looks up the sales tied to that
        /// comprobante, initializes the form for the first match's document in Modificar mode, then
        /// loads that sale.
        /// </summary>
        public frmEdicionVenta(int comprobanteId)
        {
            try
            {
                // Queries the sales linked to the comprobante; an empty list means no sale is
                // associated with it.
                List<Ixmezo.Entidades.Venta> VentasComprobantes = Ixmezo.Negocio.Ventas.Ventas.Get().Consultar(comprobanteId);
                if (VentasComprobantes.Count > 0)
                {
                    // Only the first result is used; if several sales share the comprobante, the
                    // rest are ignored.
                    _frmEdicionVenta(VentasComprobantes[0].DocumentoId, Negocio.Sistema.Modo.Modificar);
                    // Passes the first match's VentaId to the single-argument BuscarVenta. Because
                    // the mode is Modificar, a successful search refills the fields through
                    // ConfigurarCampos(2).
                    BuscarVenta(VentasComprobantes[0].VentaId);
                }
                else
                {
                    // With no match the form is marked invalid and _frmEdicionVenta is never
                    // called on this path, so InitializeComponent does not run here.
                    Valid = false;
                    MessageBox.Show("No existe una venta asociada al comprobante.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared initialization for both constructors. Each step writes to controls or to _Venta
        /// that later steps read, so reordering the calls can change what the form shows.
        /// </summary>
        public void _frmEdicionVenta(int documentoId, Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                _Venta = new Ixmezo.Negocio.Ventas.Venta(documentoId, true, false, false, false, false);
                // The mode must be in place before ConfigurarModos, ConsultarNumeracion and
                // BuscarVenta, all of which branch on _Venta.Modo.
                _Venta.AsignarModo(modo);

                // Validation gate: when it fails the method returns before InitializeComponent,
                // leaving Valid false and none of the later setup done.
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();

                if (!Valid)
                    return;

                // Sets the thread culture to es-PE, then replaces it with a copy whose date
                // patterns are forced to dd/MM/yyyy. Short dates formatted afterwards render day
                // first with slashes, e.g. day 5 of month 3 becomes 05/03 followed by the
                // four-digit year.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo usCulture = new System.Globalization.CultureInfo("es-PE", true);
                usCulture.DateTimeFormat.DateSeparator = "/";
                usCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                usCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = usCulture;
                // Both the formatting culture and the UI culture use the customized copy.
                System.Threading.Thread.CurrentThread.CurrentUICulture = usCulture;
				
                // Controls are created only here, so every step below that touches a control must
                // stay after this call.
                InitializeComponent();

                // Stores the parameters globally; the grid formats and visibility checks below
                // read Variables.Parametros.
                Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                // Seeds the emission date from the system date-time service, formatted with the
                // dd/MM/yyyy pattern set above.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // Builds a standard numeric format string from the configured decimal count. For
                // example, a setting of 3 gives N3, so 12.5 displays with three decimals and group
                // separators. All four price columns share one setting; the quantity column uses
                // the local sales quantity setting.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();
                
                // Sets read-only and enabled states on the price and discount columns, the general
                // discount box and the lista de venta combo from the profile's permissions.
                AplicarPermisos();

                // Loads puntos de emisión first because ConfigurarBodega indexes _PuntosEmision
                // with the combo's selected index.
                ConsultarPuntosEmision();
                ConsultarBodegas();
                // Picks the bodega of the selected punto de emisión, replaced by the user's own
                // factura bodega when one is set.
                ConfigurarBodega();
                ConsultarDetalle();
                ConsultarFormasPago();
                ConsultarListasVenta();
                ConfigurarCentrosCosto();
                // ConfigurarCampos receives 0 here and 2 after a sale has been found in Modificar
                // mode.
                ConfigurarCampos(0);
				
				// Maps the document id to CboDocumento's items: nota de venta expects position 0
				// and factura position 1. The combo's text becomes the window and tab title, and
				// any other document id leaves selection and title untouched. ConfigurarModos
				// later overwrites both titles.
				if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    CboDocumento.SelectedIndex = 0;
                    this._Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
                    this.Text = CboDocumento.Text;
                    TabText = CboDocumento.Text;
                }

                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    CboDocumento.SelectedIndex = 1;
                    this._Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_FACTURA;
                    this.Text = CboDocumento.Text;
                    TabText = CboDocumento.Text;
                }

                // Resets the general discount to zero before SettingPieFactura runs.
                this.txtPorcentajeDescuento.Text = "0.00";
                SettingPieFactura();
				
                // Sets the mode-specific title, overwriting the one taken from CboDocumento above.
                // In Modificar mode it also unlocks serie, número and punto de emisión.
                ConfigurarModos();

                // The bodega column of the detail grid appears only when multiple bodegas per sale
                // are enabled; the flag is compared to S without regard to letter case.
                if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                    this.grcNombreBodega.Visible = true;
                else
                    this.grcNombreBodega.Visible = false;

                // Receives the original documentoId argument, not _Venta.DocumentoId as adjusted
                // above.
                ConfigurarClienteVendedor(documentoId);

                ConsultarDetalle();

                // Chooses the initial punto de emisión. For the company whose identification
                // equals this fixed value, the admin login takes the user's factura punto de
                // emisión and other logins take the session's. Every other company uses the
                // session's punto de emisión.
                if (Variables.Empresa.Identificacion.Equals("0999999999001"))
                {
                    if (Variables.Login.Equals("admin"))
                    {
                        this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionVentaFacturaId;
                    }
                    else
                    {
                        this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                    }
                }
                else
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                }
                
                // Calls the selection handler directly, passing the form as sender and null event
                // data, so the handling tied to the chosen punto de emisión runs for this initial
                // selection.
                cboPuntosEmision_SelectionChange(this, null);

                // Writes the sales parameters to the output channel once the setup above has
                // finished.
                Salida();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Configuracion de Centro de Costos
        /// <summary>
        /// Fills and shows the centro de costo selector only when the parameter equals S exactly,
        /// matched case-sensitively, unlike the bodega flag. Otherwise both controls are hidden,
        /// disabled and unchecked.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    // An empty entry with id 0 is appended after the loaded centros so the
                    // selector can show no centro de costo.
                    CentroCosto Todos = new CentroCosto();
                    Todos.CentroCostoId = 0;
                    Todos.Nombre = "";
                    Todos.Tipo = "";
                    Todos.Estado = "";
                    Todos.Compras = "";
                    Todos.Ventas = "";

                    List<CentroCosto> CentrosDeCostos = Ixmezo.Negocio.Sistema.CentrosCosto.Get().ConsultarOrdenCodigo();
                    CentrosDeCostos.Add(Todos);
                    // The combo displays Nombre and uses CentroCostoId as its value, which is how
                    // the blank entry's id 0 can be selected below.
                    cboCentrosCostos.DataSource = CentrosDeCostos;
                    cboCentrosCostos.DisplayMember = "Nombre";
                    cboCentrosCostos.ValueMember = "CentroCostoId";
                    // SelectedIndex 0 first selects the first loaded centro, then SelectedValue 0
                    // moves the selection to the blank entry appended above. With no centros
                    // loaded, the blank entry is the only item.
                    cboCentrosCostos.SelectedIndex = 0;
                    chkCentroCosto.Visible = true;
                    cboCentrosCostos.Visible = true;
                    chkCentroCosto.Enabled = true;
                    cboCentrosCostos.Enabled = true;
                    chkCentroCosto.Checked = true;
                    cboCentrosCostos.SelectedValue = 0;
                    
                }
                else
                {
                    chkCentroCosto.Visible = false;
                    cboCentrosCostos.Visible = false;
                    chkCentroCosto.Enabled = false;
                    cboCentrosCostos.Enabled = false;
                    chkCentroCosto.Checked = false;
                }

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Procesos generales
        /// <summary>
        /// Modifica el tercero del documento, encargado de ejecutar el proceso de modificar los datos del cliente
        /// asignado al documento.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                // The dialog opens only when the sale already has a tercero, i.e. an id above
                // zero. On OK, BuscarTercero is called with the dialog's return value as text and
                // 0; without a tercero, an error message asks for one.
                if (Convert.ToInt32(_Venta.TerceroId) > 0)
                {
                    Sistema.frmEdicionTercero ofrm = new Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Modificar, _Venta.TerceroId);
                    // Modal: execution waits here until the tercero dialog closes, and only then
                    // is OkReturn read.
                    ofrm.ShowDialog();
                    if (ofrm.OkReturn)
                    {
                        BuscarTercero(ofrm.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un cliente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Envia a la salida los valores de los parametros que configuran la venta.
        /// </summary>
        private void Salida()
        {
            try
            {
                // Each parameter is sent as a label and its value to the output channel. An
                // exception in any call skips the remaining lines and shows an error box.
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Tipo_Calculo_Descuento_Producto ", Variables.Parametros.Tipo_Calculo_Descuento_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Calcular_Descuento_Por_Producto_Venta: ", Variables.Parametros.Calcular_Descuento_Por_Producto_Venta);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Predeterminar_Cliente_Factura: ", Variables.Parametros.Predeterminar_Cliente_Factura.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Predeterminar_Cliente_Factura: ", Variables.Parametros.Predeterminar_Cliente_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Codigo_Cliente_Predeterminado_Factura ", Variables.Parametros.Codigo_Cliente_Predeterminado_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Procesar_Codigo_Vendedor_Usuario_Venta: ", Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Predeterminar_Vendedor_Factura: ", Variables.Parametros.Predeterminar_Vendedor_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Codigo_Vendedor_Predeterminado_Factura: ", Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Modo_Calculo_Bulto_Producto: ", Variables.Parametros.Modo_Calculo_Bulto_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Numero_Decimales_Cantidad_Venta_Exportacion: ", Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Modo_Calculo_Bulto_Producto: ", Variables.Parametros.Modo_Calculo_Bulto_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Gestionar_Multiples_Bodegas_Venta: ", Variables.Parametros.Gestionar_Multiples_Bodegas_Venta);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Tipo_Calculo_Descuento_Producto: ", Variables.Parametros.Tipo_Calculo_Descuento_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Datos_Adicionales_Detalle_Venta: ", Variables.Parametros.Datos_Adicionales_Detalle_Venta);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Tipo_Desplazamiento_Detalle_Factura: ", Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Foco_Cliente_Factura: ", Variables.Parametros.Foco_Cliente_Factura.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Emitir_Guiar_Remision_En_Venta: ", Variables.Parametros.Emitir_Guiar_Remision_En_Venta);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura los modos de edicion y agregar, para cambiar la interfaz.
        /// </summary>
        private void ConfigurarModos()
        {
            // Agregar gets an Agregar title; any other mode gets a Modificar title and enables
            // punto de emisión, serie and número, with focus on número. The nota de venta id picks
            // Nota/Venta and every other document id picks Factura/Venta.
            if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Agregar))
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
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
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    TabText = "Modificar Nota/Venta";
                }
                else
                {
                    TabText = "Modificar Factura/Venta";
                }

                this.cboPuntosEmision.Enabled = true;
                this.txtSerie.Enabled = true;
                this.txtNumero.Enabled = true;
                txtNumero.Focus();
            }

            // The window caption mirrors the tab text chosen above.
            this.Text = TabText;
        }

        /// <summary>
        /// Consulta los puntos de emision para el cboPuntosEmision
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false while the data source is being bound and true once the list is
                // loaded, marking when binding is in progress.
                this.cboPuntosEmision.Tag = false;
                // Lists only the puntos de emisión of the current establecimiento, in code order.
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                // The combo displays Nombre and uses PuntoEmisionId as its value, which the
                // constructor sets through SelectedValue.
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consulta las bodegas de la venta para cargar el combo de bodegas
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                // Binds all bodegas in code order. SelectedIndex 0 throws on an empty list, and
                // the catch turns that into an error message.
                this.cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                this.cboBodegas.DisplayMember = "Nombre";
                this.cboBodegas.ValueMember = "BodegaId";
                this.cboBodegas.SelectedIndex = 0;
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura la bodega del documento de acuerdo a la del punto de emision escogido
        /// </summary>
        private void ConfigurarBodega()
        {
            // Starts from the bodega of the punto de emisión at the combo's selected index. With
            // no punto selected the index is -1, the list access throws and the catch reports it.
            try
            {
                /*Consultar configuracion bodega del punto de emision*/
                cboBodegas.SelectedValue = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;
                // The user's factura bodega replaces the punto de emisión's bodega when its id is
                // above zero.
                if (Variables.Bodega_Usuario.BodegaVentaFacturaId > 0)
                {
                    cboBodegas.SelectedValue = Variables.Bodega_Usuario.BodegaVentaFacturaId;
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obtiene el número de documento para la venta según el id de la venta y el punto de emision
        /// </summary>
        /// <param name="puntoEmisionId">Punto de emision</param>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento Numeracion = new NumeracionDocumento();
                try
                {
                    // Reads the next numbering for this document and punto de emisión without
                    // advancing it. Any failure shows a generic numbering error and returns,
                    // leaving serie and número as they were.
                    Numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(this._Venta.DocumentoId, puntoEmisionId);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Existe un error con la númeración del documento.", Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                // Only a new sale takes autorización, serie and número from the numbering; a sale
                // being modified keeps the values it was loaded with.
                if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    this._Venta.Autorizacion = Numeracion.Autorizacion;
                    this._Venta.Serie = Numeracion.Serie;
                    this._Venta.Numero = Numeracion.Numero;
                }
                // The serie box shows _Venta.Serie, which in Agregar has just been taken from the
                // numbering.
                this.txtSerie.Text = this._Venta.Serie;

                // Example: in Agregar with a next number of 125 the box shows 125. In Modificar
                // with a loaded number of 87 it shows 87, whatever the numbering returns.
                if(_Venta.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                    this.txtNumero.Text = Numeracion.Numero.ToString();
                else
                    this.txtNumero.Text = _Venta.Numero.ToString();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura los permisos existin o no para todos los componentes
        /// </summary>
        private void AplicarPermisos()
        {
            // Starts with the unit price, discount percentage and sale price columns read-only.
            // Each one opens only when the profile has the matching permission in this
            // establecimiento.
            grcPrecioUnitario.ReadOnly = true;
            grcPorcentajeDescuento.ReadOnly = true;
            grcPrecioVenta.ReadOnly = true;

            // The lista de venta combo and the general discount box follow their own permissions.
            // The unit price column becomes editable only with the price permission.
            cboListasVenta.Enabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_LISTA_VENTA_DOCUMENTO_MODIFICAR);
            grcPrecioUnitario.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR);
            txtPorcentajeDescuento.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR);
            // With PORCENTAJE, in any letter case, only the percentage column can open and the
            // sale price column stays locked. Any other value does the reverse: the percentage
            // column is locked and the sale price column opens under its own permission.
            if(Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
            {
                bool Permiso = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR);
                if (Permiso)
                {
                    grcPorcentajeDescuento.ReadOnly = false;
                }
                grcPrecioVenta.ReadOnly = true;
    
            }
            else
            {
                bool Permiso = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR);

                grcPorcentajeDescuento.ReadOnly = true;
                if (Permiso)
                {
                    grcPrecioVenta.ReadOnly = false;
                }
            }
            
        }

        /// <summary>
        /// Obtiene la informacion de la venta que existe en el mismo instante, asignandola a los campos.
        /// </summary>
        /// <param name="documentoId">Documento Id</param>
        /// <param name="serie">Serie</param>
        /// <param name="numero">Numero</param>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            // Looks up a sale by document, serie and número. The fields are refilled via
            // ConfigurarCampos(2) only when the sale is found and the form is in Modificar mode;
            // errors are shown instead of thrown.
            try
            {
                try
                {
                    if (_Venta.Buscar(documentoId, serie, numero))
                        if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Modificar))
                        {
                            ConfigurarCampos(2);
                        }
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Obtiene la informacion de la venta que existe en el mismo instante, asignandola a los campos.
        /// </summary>
        /// <param name="comprobanteId">Comprobante Id</param>
        private void BuscarVenta(int comprobanteId)
        {
            // Same flow as the search by serie and número, keyed by a single id; the comprobante
            // constructor passes the VentaId of the first matching sale.
            try
            {
                try
                {
                    if (_Venta.Buscar(comprobanteId))
                        if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Modificar))
                        {
                            ConfigurarCampos(2);
                        }
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
