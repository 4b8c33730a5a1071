/*
 * Builds and runs the edit window for a sales document, either a factura or a nota de venta. The
 * constructor fixes the thread culture to day/month/year dates and loads the system parameters
 * into the shared Variables. It then applies profile permissions to the detail grid, binds the
 * lookup combos and the sale's detail list, fills the default client and vendor, and selects the
 * user's point of emission. The shared state is the _Venta object, whose Detalle list feeds
 * grdDetalle through _BindingSource, and the static Variables.Parametros, which most methods read.
 * Product lookups take the warehouse from the selected point of emission. Most methods, apart from
 * AplicarPermisos, catch their own exceptions and show them in a message box instead of passing
 * them on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Anexos;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;


namespace Ixmezo.Winforms.CS.Ventas
{
    public partial class frmEdicionVenta : Edicion
    {
        #region "Atributos"

        #region "Entidades"

        /// <summary>
        /// Default sale built as a factura with 0; the constructor always replaces it with a new
        /// instance for the requested document type.
        /// </summary>
        private Ixmezo.CS.Negocio.Ventas.Venta _Venta = new Ixmezo.CS.Negocio.Ventas.Venta((int)Ixmezo.Entorno.Enumerados.Documentos.FacturaVenta, 0);

        #endregion

        private List<Productos> _Productos = new List<Productos>();
        /// <summary>
        /// Same list object that becomes cboPuntosEmision's DataSource, so a combo SelectedIndex is
        /// also a valid index into this list (BuscarProducto relies on that).
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        /// <summary>
        /// Stays null until ConsultarFormasPago loads it; the same list backs cboFormasPago.
        /// </summary>
        private List<FormaPago> _FormasPago;

        /// <summary>
        /// Sits between _Venta.Detalle and grdDetalle; ConsultarDetalle must be run again whenever
        /// _Venta.Detalle is replaced by another list, because the binding keeps the reference it
        /// was given.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label lblFlagCliente;
        private System.Windows.Forms.OpenFileDialog odlgXMLFile;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.TextBox txtNumeroGuiaRemision;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label lblDescuento;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeDescuento;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Button btnBuscarVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoTercero;
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.ComboBox CboDocumento;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.Label lblInfo;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        private Ixmezo.Winforms.Controles.Label label13;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        private Ixmezo.Winforms.Controles.Label lblExcentos;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarTercero;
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
        /// <summary>
        /// Detail grid columns; the constructor sets the number format of the price and quantity
        /// columns from parameters, and SettingPieFactura shows or hides the per-product discount
        /// columns.
        /// </summary>
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadCajas;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcUnidadesAdicionalesCaja;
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

        private bool PasswordAdmin = false;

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

        #endregion

        #region "Inicio"

        /// <summary>
        /// Sets up the form for one document type and mode; the order matters because parameters
        /// loaded here are read by the permission, footer and client/vendor steps that follow.
        /// </summary>
        public frmEdicionVenta(int documentoId, Negocio.Sistema.Modo modo)
        {
            try
            {
                // A fresh sale for the requested document, so the field's factura default never
                // survives construction.
                this._Venta = new Ixmezo.CS.Negocio.Ventas.Venta(documentoId,0);
                this._Venta.DocumentoId = documentoId;
                this._Venta.Modo = modo;

                // Valid comes from the Edicion base; when it is false the constructor returns
                // before InitializeComponent and none of the setup below runs.
                if (!this.Valid)
                    return;

                // The thread culture is replaced by a copy with "/" separators, a dd/MM/yyyy short
                // date and a 12-hour long date with AM/PM, so dates typed or shown in this form
                // read day first.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo cultureInfo = new System.Globalization.CultureInfo("es-PE");
                cultureInfo.DateTimeFormat.DateSeparator = "/";
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

                // Must run before any control is touched; every later line uses controls it
                // creates.
                this.InitializeComponent();

                // Loads the parameters into the shared Variables.Parametros; AplicarPermisos,
                // SettingPieFactura and ConfigurarClienteVendedor all read them, so they must come
                // after this line.
                Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                // Formatted with the short date pattern set above, so the emission date shows as
                // day/month/year with slashes.
                this.txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // Formats such as "N" plus the decimal count, e.g. Numero_Decimales_Precios = 4
                // gives "N4" and a price of 12.5 shows with four decimals.
                this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();


                this.grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                // Quantities use their own decimal parameter, separate from the price precision.
                this.grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();

                AplicarPermisos();

                ConsultarPuntosEmision();
                ConsultarDetalle();
                ConsultarFormasPago();
                ConsultarListasVenta();

                ConfigurarCampos(0);

                // The index assumes CboDocumento lists nota de venta first and factura second; the
                // Text and TabText set in these blocks are overwritten further down by the
                // mode-specific window names.
                if (this._Venta.DocumentoId.Equals((int)Enumerados.Documentos.NotaVenta))
                {
                    this.CboDocumento.SelectedIndex = 0;

                    this._Venta.DocumentoId = ((int)(Enumerados.Documentos.NotaVenta));
                    this.Text = this.CboDocumento.Text;
                    this.TabText = this.CboDocumento.Text;

                }

                if (this._Venta.DocumentoId.Equals((int)Enumerados.Documentos.FacturaVenta))
                {
                    this.CboDocumento.SelectedIndex = 1;

                    this._Venta.DocumentoId = ((int)(Enumerados.Documentos.FacturaVenta));
                    this.Text = this.CboDocumento.Text;
                    this.TabText = this.CboDocumento.Text;
                }

                // The document discount starts at zero for every sale, new or not.
                this.txtPorcentajeDescuento.Text = "0.00";

                SettingPieFactura();
                // Verificar si es nueva venta o modificacion de venta
                if (this._Venta.Modo.Equals(Negocio.Sistema.Modo.Nuevo))
                {
                    // Verificar el tipo de documento
                    if (this._Venta.DocumentoId.Equals((int)Enumerados.Documentos.NotaVenta))
                    {
                        this.TabText = Constantes.NombreVentanaNuevaNotaVenta;

                    }
                    else
                    {
                        this.TabText = Constantes.NombreVentanaNuevaFacturaVenta;

                    }
                }
                else
                {
                    // Verificar el tipo de documento
                    if (this._Venta.DocumentoId.Equals((int)Enumerados.Documentos.NotaVenta))
                    {
                        this.TabText = Constantes.NombreVentanaModificarNotaVenta;

                    }
                    else
                    {
                        this.TabText = Constantes.NombreVentanaModificarFacturaVenta;
                    }
                }

                this.Text = this.TabText;

                // In Consultar mode the point of emission and number fields are enabled and focus
                // goes to the number, so the user can type a document number.
                if (this._Venta.Modo.Equals(Negocio.Sistema.Modo.Consultar))
                {
                    this.cboPuntosEmision.Enabled = true;
                    this.txtNumero.Enabled = true;
                    this.txtNumero.Focus();

                }

                // Any document id other than FacturaVenta follows the nota de venta defaults
                // inside this call.
                ConfigurarClienteVendedor(documentoId);

                // Binds the detail again after the steps above.
                ConsultarDetalle();

                //Seleccionar el punto de venta del usuario
               this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                // Calls the selection handler directly with null arguments instead of relying on
                // the combo to raise an event, so its work runs even if the assigned value does
                // not change the selection.
                cboPuntosEmision_SelectionChange(this, null);
            }
            catch (Exception ex)
            {
                // A setup failure is only reported; the form object is still created with whatever
                // was set up before the exception.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Fills cboPuntosEmision with the points of emission of the current establishment, ordered
        /// by code.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag stays false while the DataSource and members are assigned and becomes true
                // only after binding finishes; if the query throws, Tag stays false.
                this.cboPuntosEmision.Tag = false;

                this._PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);

                // Consultar puntos emision
                this.cboPuntosEmision.DataSource = _PuntosEmision;
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";

                this.cboPuntosEmision.Tag = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Reads the numbering for this document type at the given point of emission and shows
        /// series and number.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                var numeracion = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(this._Venta.DocumentoId,puntoEmisionId);

                // Only a new sale takes its authorization, series and number from the numbering;
                // in other modes the sale keeps its loaded values and the fetched numbering is not
                // stored.
                if (this._Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    this._Venta.Autorizacion = numeracion.Autorizacion;
                    this._Venta.Serie = numeracion.Serie;
                    this._Venta.Numero = numeracion.Numero;
                }

                // In Nuevo mode this is the series just copied from the numbering; otherwise it is
                // the sale's own series.
                this.txtSerie.Text = this._Venta.Serie;

                if (this._Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    this.txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = this._Venta.Numero.ToString();
                }
                
                

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Metodos"

        /// <summary>
        /// Every read-only flag is set from permissions of the current profile in the current
        /// establishment; the three columns start read-only so a missing permission leaves them
        /// locked.
        /// </summary>
        private void AplicarPermisos()
        {
            this.grcPrecioUnitario.ReadOnly = true;
            this.grcPorcentajeDescuento.ReadOnly = true;
            this.grcPrecioVenta.ReadOnly = true;

            // Precio Producto

            this.grcPrecioUnitario.ReadOnly = !Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR);

            // Porcentaje descuento venta

            this.txtPorcentajeDescuento.ReadOnly = !Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR);

            // Precio Venta Producto

            if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
            {
                var AplicaPermiso = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR);

                if (AplicaPermiso)
                {
                    this.grcPorcentajeDescuento.ReadOnly = false;
                }

                this.grcPrecioVenta.ReadOnly = true;
            }
            else
            {
                var AplicaPermiso = Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR);

                this.grcPorcentajeDescuento.ReadOnly = true;

                if (AplicaPermiso)
                {
                    this.grcPrecioVenta.ReadOnly = false;
                }
            }

        }

        /// <summary>
        /// Loads a sale by document, series and number into _Venta; only when the search succeeds
        /// in Consultar mode are the fields switched to consult layout.
        /// </summary>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    // Nothing is returned, so a caller cannot tell a failed search from a
                    // successful one except by the sale's state.
                    if (this._Venta.Buscar(documentoId, serie, numero))
                    {
                        if (this._Venta.Modo.Equals(Negocio.Sistema.Modo.Consultar))
                        {
                            this.ConfigurarCampos(Constantes.ModoConsultar);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adjusts the detail columns and footer to the per-product discount parameter; only the
        /// exact value "N" (any case) takes the first branch.
        /// </summary>
        private void SettingPieFactura()
        {
           
            try
            {
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcPrecioVenta.Visible = false;
                    this.grcValorDescuentoPrecioVenta.Visible = false;
                    this.grcPorcentajeDescuento.Visible = false;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = false;
                    this.grcSubtotalPrecioVenta.Visible = false;
                    this.grcIVA.Visible = true;

                    // The label reads "Subtotal: " followed by the product tax percentage and "
                    // %".
                    this.lblGravados.Text = "Subtotal: " + Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
                    this.lblGravados.Visible = true;
                    this.lblNoGravados.Visible = true;

                    this.txtGravados.Visible = true;
                    this.txtNoGravados.Visible = true;

                    this.txtPorcentajeDescuento.Visible = true;
                }
                else
                {
                    this.grcPrecioVenta.Visible = true;
                    this.grcValorDescuentoPrecioVenta.Visible = true;
                    this.grcPorcentajeDescuento.Visible = true;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = true;
                    this.grcSubtotalPrecioVenta.Visible = true;
                    this.grcIVA.Visible = true;

                    // The six footer controls move 50 pixels right from wherever they are, so each
                    // call moves them again; the constructor calls this once.
                    this.lblGravados.Left = this.lblGravados.Left + 50;
                    this.lblNoGravados.Left = this.lblNoGravados.Left + 50;
                    this.lblExcentos.Left = this.lblExcentos.Left + 50;

                    this.txtGravados.Left = this.txtGravados.Left + 50;
                    this.txtNoGravados.Left = this.txtNoGravados.Left + 50;
                    this.txtExcentos.Left = this.txtExcentos.Left + 50;

                    this.txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            
        }

        /// <summary>
        /// Fills the default client and vendor for the document type and chooses where focus
        /// starts; FacturaVenta uses the factura parameters and every other id the nota de venta
        /// ones.
        /// </summary>
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                if (documentoId.Equals((int)Enumerados.Documentos.FacturaVenta))
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(this.txtCodigoTercero.Text, Constantes.OrdenCodigo);
                    }

                    // This parameter is compared without ToUpper, so only an upper-case "S" turns
                    // on vendor lookup by user.
                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        // Consultar vendedores del tercero
                        List<TerceroVendedor> lsttercerovendedor = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);

                        // With no linked vendor nothing is filled, the vendor fields stay editable
                        // and the default vendor parameter is not used.
                        if(lsttercerovendedor.Count>0)
                        {
                            this.txtCodigoVendedor.Text = lsttercerovendedor[0].Codigo;
                            BuscarVendedor(this.txtCodigoVendedor.Text, Constantes.OrdenCodigo, true);

                            // Vendor fields are locked once the vendor comes from the user.
                            this.txtCodigoVendedor.Enabled = false;
                            this.txtNombreVendedor.Enabled = false;
                        }
                            
                    }
                    else
                    {
                        if (Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                        {
                            this.txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                            BuscarVendedor(this.txtCodigoVendedor.Text, Constantes.OrdenCodigo, true);
                        }

                    }

                    // A factura with no preset client ("N") starts on the client name; any other
                    // value starts on the product code column of the detail.
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        ConfigurarCursorDetalle(Constantes.ColumnaCodigoProducto);
                    }


                }
                else
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(this.txtCodigoTercero.Text, Constantes.OrdenCodigo);
                    }

                    if (Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        // Consultar vendedores del tercero
                        List<TerceroVendedor> lsttercerovendedor = Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Variables.Tercero.TerceroId);

                        if(lsttercerovendedor.Count>0)
                        {
                            this.txtCodigoVendedor.Text = lsttercerovendedor[0].Codigo;
                            BuscarVendedor(this.txtCodigoVendedor.Text, Constantes.OrdenCodigo, true);

                            this.txtCodigoVendedor.Enabled = false;
                            this.txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                        {
                            this.txtCodigoVendedor.Text = Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                            BuscarVendedor(this.txtCodigoVendedor.Text, Constantes.OrdenCodigo, true);
                        }
                    }
                   
                    // For a nota de venta the focus test is on "S": a preset client sends focus to
                    // the client name, any other value to the product code column.
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        ConfigurarCursorDetalle(Constantes.ColumnaCodigoProducto);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same client defaulting and focus choice as ConfigurarClienteVendedor but with no vendor
        /// handling; here both branches test "N" for the client-name focus.
        /// </summary>
        private void ConfigurarCliente(int documentoId)
        {
            try
            {
                if (documentoId.Equals((int)Enumerados.Documentos.FacturaVenta))
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(this.txtCodigoTercero.Text, Constantes.OrdenCodigo);
                    }

                    if (Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        ConfigurarCursorDetalle(Constantes.ColumnaCodigoProducto);
                    }
                }
                else
                {
                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        this.txtCodigoTercero.Text = Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(this.txtCodigoTercero.Text, Constantes.OrdenCodigo);
                    }

                    if (Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        ConfigurarCursorDetalle(Constantes.ColumnaCodigoProducto);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Points the binding source at the sale's current detail list and the grid at the binding
        /// source.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                this._BindingSource.DataSource = this._Venta.Detalle;
                this.grdDetalle.DataSource = this._BindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Lists are shown by Codigo and selected by ListaVentaId.
        /// </summary>
        private void ConsultarListasVenta()
        {
            try
            {
                this.cboListasVenta.DataSource = Ixmezo.Negocio.Sistema.ListasVenta.Get().ConsultarOrdenOrden();
                this.cboListasVenta.DisplayMember = "Codigo";
                this.cboListasVenta.ValueMember = "ListaVentaId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Keeps the payment methods both in _FormasPago and as the combo's data source, shown by
        /// Nombre and valued by FormaPagoId.
        /// </summary>
        private void ConsultarFormasPago()
        {
            try
            {
                this._FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                this.cboFormasPago.DataSource = this._FormasPago;
                this.cboFormasPago.DisplayMember = "Nombre";
                this.cboFormasPago.ValueMember = "FormaPagoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Returns products matching cadbus in the warehouse of the selected point of emission;
        /// null means no warehouse or an error, while an orden matching neither code nor name gives
        /// an empty list.
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Productos> _listaProductos = new List<Productos>();

               
                // The warehouse is copied into the sale from the selected point of emission; with
                // no selection the sale keeps its previous BodegaId.
                if (this.cboPuntosEmision.SelectedIndex >= 0)
                    this._Venta.BodegaId = this._PuntosEmision[this.cboPuntosEmision.SelectedIndex ].BodegaId;

                // A zero or negative warehouse stops the search before any product query and sends
                // focus to the point of emission combo.
                if (this._Venta.BodegaId <= 0)
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.cboPuntosEmision.Focus();
                    return null;
                }


                if (orden.Equals(Constantes.OrdenCodigo))
                    _listaProductos = Ixmezo.Negocio.CS.Sistema.CodigosProducto.Get().ConsultarCodigo(cadbus, this._Venta.BodegaId);

                if (orden.Equals(Constantes.OrdenNombre))
                    _listaProductos = Ixmezo.Negocio.CS.Sistema.CodigosProducto.Get().ConsultarNombre(cadbus, this._Venta.BodegaId);


                return _listaProductos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

        }

        /// <summary>
        /// Clears the detail line at grdDetalle's current row, so a current row is required; then
        /// repaints the grid and calls MostrarTotal.
        /// </summary>
        private void LimpiarDetalle()
        {
            try
            {

                this._Venta.LimpiarDetalle(this.grdDetalle.CurrentRow.Index);
                this.grdDetalle.Refresh();
                MostrarTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         
        }



        #endregion

    }

}
