/*
 * Builds and prepares a sales invoice or sales note editing form. The constructor loads the sale
 * for the given document id and mode, then checks the sales validation. It fixes the thread
 * culture, creates the controls and applies permissions. It then fills the points of emission,
 * warehouses, payment forms and sale lists, and sets the title and footer layout. The order is
 * tight: ConfigurarBodega reads the point-of-emission combo, so that combo must be bound and
 * selected first. The other methods share the _Venta object, which holds the document id, mode,
 * series, number and client id that the form reads and writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Entorno;
using Ixmezo.Reportes;
using Ixmezo.Reportes.Clases;
using Ixmezo.Entidades;
using Ixmezo.Utilitarios;
using Ixmezo.Anexos;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Mensajes;
using Ixmezo.Diagnostico;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Lite : Edicion
    {
        private bool PasswordAdmin;

        private int FormatoDocumentoId;
        private string TipoDescuentoCliente = "C";
        private int IdLinea;
        private int IdCuentaContableCaja;
        private bool CantidadBloqueada = false;
        public bool CerrarWindows = false;
        private decimal MaximoCredito = 0.00M;
        private int RowsScrolling;
        private int LineasDetalle;
        private bool Editando = false;
        private int idxRowgrdUnidades;
        private bool IsDoubleClick = false;
        bool InputDescuento;
        private bool esPuntoDeVenta;
        private bool Cancel = false;
        private int NumeroCopias;
        /// <summary>
        /// Replaced in the constructor by a sale loaded for the requested document id and mode, so
        /// every method works on that loaded instance.
        /// </summary>
        Ixmezo.Negocio.Ventas.Venta _Venta = new Ixmezo.Negocio.Ventas.Venta(6);

        List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        /// <summary>
        /// ConfigurarBodega indexes this list with cboPuntosEmision.SelectedIndex, so it must be
        /// the same list, in the same order, that the combo is bound to.
        /// </summary>
        List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        List<FormaPago> _FormasPago;
        List<Bodega> _Bodegas;

        BindingSource _BindingSource = new BindingSource();

        private System.ComponentModel.IContainer components;
        public Controles.ToolStripMenuItem mnuGuardar;
        private Controles.Label lblNumero;
        public Controles.NumericBox txtNumero;
        private Controles.Label lblFlagCliente;
        private Controles.Label txtNoGravados;
        private Controles.Label txtGravados;
        public Controles.TextBox txtNotas;
        private Controles.Label lblDescuento;
        private Controles.Label lblSubtotal;
        private Controles.Label lblGravados;
        private Controles.Label lblNoGravados;
        private Controles.NumericBox txtPorcentajeDescuento;
        private OpenFileDialog odlgXMLFile;
        private Controles.Label label23;
        public Controles.Label txtTotal;
        private Controles.Label txtImpuesto;
        private Controles.Label label15;
        public Controles.TextBox txtNumeroGuiaRemision;
        private Controles.Label txtSubtotal;
        public Controles.DateBox txtFechaEmision;
        private Controles.ComboBox cboPuntosEmision;
        public Controles.TextBox txtNombreCliente;
        public Controles.TextBox txtNombreVendedor;
        public Controles.TextBox txtCodigoVendedor;
        public Controles.ComboBox cboFormasPago;
        public Controles.TextBox txtIdentificacion;
        private Controles.Label label12;
        private Controles.Label lblStatusGrid;
        private Controles.NumericBox txtMiscelaneos;
        private Controles.Label label1;
        private Controles.ComboBox cboListasVenta;
        private Controles.Label label13;
        private Controles.Label label9;
        private Controles.Button btnBuscarVendedor;
        private Controles.Label label4;
        private Controles.Button btnBuscarCliente;
        private Controles.Panel pnlproductos;
        public Controles.MenuStrip mnuVenta;
        public Controles.DataGridViewEdicion grdDetalle;
        private Controles.Label label2;
        private Controles.Button btnCalendario;
        private Controles.DataGridViewDetalle grdProductos;
        private Controles.Label label6;
        private Controles.Label label5;
        private Controles.ToolStripMenuItem menuItemFile;
        private Controles.Label label3;
        public Controles.TextBox txtConcepto;
        private Controles.Label label7;
        public Controles.TextBox txtReferencia;
        private Controles.Label lblReferencia;
        private Controles.Label txtExcentos;
        private Controles.Label lblExcentos;
        public Controles.ToolStripMenuItem mnuAgregarTercero;
        public Controles.TextBox txtCodigoTercero;
        private Controles.Label label8;
        private Controles.MaskedTextBox txtSerie;
        private Controles.NumericBox txtICE;
        private Controles.Label label10;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Controles.DataGridViewTextBoxColumn stockactual;
        private Controles.DataGridViewTextBoxColumn grcPrecio;
        private Controles.Button btnDatosAdicionales;
        private Controles.CheckBox chkNumeracionManual;
        private Controles.Label label11;
        private Controles.Label txtDescuentos;
        private ToolStripMenuItem mnuAgregarPesoBascula;
        public Controles.ComboBox cboBodegas;
        private Controles.Label label14;
        private Controles.Button btnModificarTercero;
        private Controles.CheckBox chkProcesarInventario;
        private Controles.DataGridViewTextBoxColumn grcCodigo;
        private Controles.DataGridViewTextBoxColumn grcNombre;
        private DataGridViewTextBoxColumn grcNombreBodega;
        private DataGridViewTextBoxColumn grcLote;
        private Controles.DataGridViewTextBoxColumn grcUnidadMedida;
        private Controles.DataGridViewTextBoxColumn grcCantidad;
        private Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private Controles.DataGridViewTextBoxColumn grcPorcentajeDescuento;
        private DataGridViewTextBoxColumn grcPrecioVenta;
        private DataGridViewTextBoxColumn grcValorDescuentoPrecioVenta;
        private Controles.DataGridViewTextBoxColumn grcIVA;
        private DataGridViewTextBoxColumn grcSubtotal;
        private Controles.DataGridViewTextBoxColumn grcSubtotalDescuentoPrecioVenta;
        private DataGridViewTextBoxColumn grcSubtotalPrecioVenta;
        private DataGridViewTextBoxColumn grcSubtotalIVA;
        private Controles.DataGridViewTextBoxColumn grcTotal;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label36;
        public Controles.ToolStripMenuItem mnuVerificar;
        private Controles.CheckBox chkAutorizar;

        #region Constructor
        /// <summary>
        /// Set-up order matters. The culture is set before InitializeComponent, the combos are
        /// filled before anything is selected in them, and the document id is settled before
        /// ConfigurarModos builds the title. Any exception stops the remaining steps and is only
        /// shown in a message box, so the form can open half set up.
        /// </summary>
        public frmEdicionVenta_Lite(int documentoId, Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {

                // Loads the sale for documentoId; the four trailing flags are passed as false and
                // the first as true.
                _Venta = new Negocio.Ventas.Venta(documentoId, true, false, false, false, false);
                _Venta.AsignarModo(modo);

                // When validation fails, the constructor returns before InitializeComponent, so no
                // control exists and Valid stays false for whoever opened the form.
                Valid = Negocio.Winforms.Validaciones.Get().Venta();
                if (!Valid) return;

                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");

                // Replaces the plain es-PE culture set just above with a copy that has fixed
                // patterns. With it, a short date is written as two-digit day, two-digit month and
                // four-digit year, separated by slashes, on this UI thread.
                CultureInfo cli = new CultureInfo("es-PE", true);
                cli.DateTimeFormat.DateSeparator = "/";
                cli.DateTimeFormat.ShortDatePattern = @"dd/MM/yyyy";
                cli.DateTimeFormat.LongDatePattern = @"dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = cli;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cli;

                // Must follow the culture change so that controls created here format dates and
                // numbers with it, and must precede every access to a control below.
                InitializeComponent();

                txtFechaEmision.Text = _Venta.FechaEmision.ToShortDateString();
                // Builds a standard numeric format from the configured precision. For example, 4
                // decimals gives "N4", so a price of 12.5 is shown as 12.5000 with group
                // separators.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                
                grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                // Quantities use their own precision parameter, separate from the price columns
                // above.
                grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();

                AplicarPermisos();
                // The point-of-emission combo must be bound here before a SelectedValue can be
                // assigned to it just below.
                ConsultarPuntosEmision();
                
                // Only when the company identification equals this fixed string does the login
                // matter: "admin" takes the user's invoice point of emission, and any other login
                // takes the general one.
                if (Variables.Empresa.Identificacion.Equals("0000000000001"))
                {
                    if (Variables.Login.Equals("admin"))
                    {
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionVentaFacturaId;
                    }
                    else
                    {
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                    }
                }
                else
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;
                }
                ConsultarBodegas();
                // Depends on the point-of-emission selection made above, because it picks the
                // warehouse through the combo's SelectedIndex.
                ConfigurarBodega();
                ConsultarDetalle();
                ConsultarFormasPago();
                ConsultarListasVenta();
                ConfigurarCampos(0);

                // A sale still carrying document id 6 is switched to the invoice constant. This
                // happens after ConfigurarCampos(0) but before ConfigurarModos, so the title is
                // chosen from the switched id.
                if (_Venta.DocumentoId==6)
                {
                    _Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_FACTURA;
                }

                txtPorcentajeDescuento.Text = "0.00";
                // Called only once here; in one branch it moves footer controls by a fixed offset,
                // so a second call would move them again.
                SettingPieFactura();
                ConfigurarModos();

                // The warehouse column is shown only when the parameter is "S" in any letter case;
                // any other value hides it.
                if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                {
                    grcNombreBodega.Visible = true;
                }
                else
                {
                    grcNombreBodega.Visible = false;
                }

               
                ConfigurarClienteVendedorRemoto(documentoId);
                // The detail is queried again after the client and vendor have been configured for
                // this document.
                ConsultarDetalle();
                // Runs after ConfigurarModos, so the point-of-emission combo ends disabled even in
                // the modes where ConfigurarModos enabled it.
                cboPuntosEmision.Enabled = false;

                Salida();
                // Auto-approval starts unchecked and is checked only when the automatic-approval
                // parameter is "S" in any letter case.
                chkAutorizar.Checked = false;

                if(Variables.Parametros.Aprobacion_Automatica_Comprobantes_Electronicos.ToUpper().Equals("S"))
                {
                    chkAutorizar.Checked = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Opens the client editor in modify mode only when _Venta has a client id above zero. If
        /// the dialog returns OkReturn, the client is looked up again with the returned value, so
        /// the form shows any edits. Without a client id, an error message is shown instead.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if (Convert.ToInt32(_Venta.TerceroId) > 0)
                {
                    frmEdicionTercero ventana = new frmEdicionTercero(Negocio.Sistema.Modo.Modificar, _Venta.TerceroId);
                    ventana.ShowDialog();

                    if (ventana.OkReturn)
                    {
                        // ValReturn is turned into a string and passed with 0 as the second
                        // argument of BuscarTercero.
                        BuscarTercero((ventana.ValReturn).ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un cliente.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends each listed parameter, as a label and its current value, through
        /// Mensaje.EnviarSalida; non-string parameters are turned into text first. It changes no
        /// form state, and any failure only shows a message box.
        /// </summary>
        private void Salida()
        {
            try
            {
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Builds the tab title from the mode and document id: only the sales-note document gives
        /// "Nota/Venta", and every other id gives "Factura/Venta". Outside add mode it also enables
        /// the numbering fields and moves focus to the number box. The form caption is then copied
        /// from the tab title.
        /// </summary>
        private void ConfigurarModos()
        {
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

                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }

            Text = TabText;
        }
        /// <summary>
        /// Binds the point-of-emission combo to the global list, shown by Nombre and valued by
        /// PuntoEmisionId.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false only while DataSource and members are assigned and becomes true
                // after, which marks the span in which selection changes come from binding.
                cboPuntosEmision.Tag = false;

                _PuntosEmision = Variables.PuntosEmision;

                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";

                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds the warehouse combo to the global warehouse list and selects the first item. If
        /// the list is empty, setting SelectedIndex to 0 throws, and the catch shows that error.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                _Bodegas = Variables.Bodegas;

                cboBodegas.DataSource = _Bodegas;
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";

                cboBodegas.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The point of emission's warehouse is selected first, and the user's invoice warehouse
        /// overrides it when above zero. For example, point warehouse 3 with user warehouse 7
        /// selects 7; with user warehouse 0 it stays 3. If no point of emission is selected, the
        /// index of -1 throws and the catch shows it.
        /// </summary>
        private void ConfigurarBodega()
        {
            try
            {
                cboBodegas.SelectedValue = _PuntosEmision[cboPuntosEmision.SelectedIndex].BodegaId;

                if (Variables.Bodega_Usuario.BodegaVentaFacturaId > 0)
                {
                    cboBodegas.SelectedValue = Variables.Bodega_Usuario.BodegaVentaFacturaId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        // Numeración
        private void ConsultarNumeracion(int puntoEmisionId)
        {

            try
            {
                // Default instance, replaced by the business call below; if that call throws, the
                // method returns before any field is touched.
                NumeracionDocumento Numeracion = new NumeracionDocumento();

                try
                {
                    Numeracion = Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Venta.DocumentoId, puntoEmisionId);//Se obtiene solo el numero
                }
                catch (Exception)
                {
                    // This fixed message replaces the underlying exception text, so the original
                    // error is not shown.
                    MessageBox.Show("Existe un error con la númeración del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Only add mode takes and shows the freshly read numbering; other modes show the
                // series and number held by _Venta.
                if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    _Venta.Autorizacion = Numeracion.Autorizacion;
                    _Venta.Serie = Numeracion.Serie;
                    _Venta.Numero = Numeracion.Numero;
                    txtSerie.Text = Numeracion.Serie;
                    txtNumero.Text = Numeracion.Numero.ToString();
                }
                else
                {
                    txtSerie.Text = _Venta.Serie;
                    txtNumero.Text = _Venta.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets edit rights on the price, discount and sale-list controls from profile permissions.
        /// Each permission result is assigned as given: Enabled for the sale-list combo and
        /// ReadOnly for the unit price column and the header discount box. Line discounts then
        /// depend on the discount calculation parameter.
        /// </summary>
        private void AplicarPermisos()
        {
            #region Cargar controles
            // All three columns start read-only, so a column opens for editing below only when a
            // permission explicitly allows it.
            grcPrecioUnitario.ReadOnly = true;
            grcPorcentajeDescuento.ReadOnly = true;
            grcPrecioVenta.ReadOnly = true;
            cboListasVenta.Enabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_LISTA_VENTA_DOCUMENTO_MODIFICAR);
            grcPrecioUnitario.ReadOnly = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR);
            txtPorcentajeDescuento.ReadOnly = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR);
            // In "PORCENTAJE" mode (any letter case), only the discount-percentage column can be
            // opened, and only with its permission; the sale-price column stays read-only. In any
            // other mode, the percentage column stays read-only, and the sale-price column opens
            // only with its permission.
            if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))//Calcular por Porcentaje
            {

                if (Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR))
                {
                    grcPorcentajeDescuento.ReadOnly = false;
                    
                }

                grcPrecioVenta.ReadOnly = true;

            }
            else
            {
                bool temp = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR);
                grcPorcentajeDescuento.ReadOnly = true;

                if (temp)
                {
                    grcPrecioVenta.ReadOnly = false;
                }
            }

            #endregion

        }
        /// <summary>
        /// Searches the sale by document, series and number. Only when a sale is found and the mode
        /// is modify are the fields configured with option 2; a miss, or any other mode, leaves the
        /// form as it is. Search errors are shown in a message box.
        /// </summary>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (_Venta.Buscar(documentoId, serie, numero))
                    {
                        if (_Venta.Modo.Equals(Negocio.Sistema.Modo.Modificar))
                        {
                            ConfigurarCampos(2);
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
        /// Lays out the detail columns and footer from the per-product discount parameter.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                // With "N", the per-product discount and sale-price columns are hidden, and the
                // taxed subtotal label shows the tax rate. For example, a rate of 12 gives
                // "Subtotal: 12 %".
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    grcPrecioVenta.Visible = false;
                    grcValorDescuentoPrecioVenta.Visible = false;
                    grcPorcentajeDescuento.Visible = false;
                    grcSubtotalDescuentoPrecioVenta.Visible = false;
                    grcSubtotalPrecioVenta.Visible = false;

                    grcIVA.Visible = true;

                    lblGravados.Text = "Subtotal: " + Variables.Porcentaje_Impuesto_Producto.ToString() + " %";

                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                    txtPorcentajeDescuento.Visible = true;


                }
                else
                {
                    // With any other value, the discount columns are shown and six footer labels
                    // and totals are moved 50 pixels right. The move is not undone, so each call
                    // shifts them another 50.
                    grcPrecioVenta.Visible = true;
                    grcValorDescuentoPrecioVenta.Visible = true;
                    grcPorcentajeDescuento.Visible = true;
                    grcSubtotalDescuentoPrecioVenta.Visible = true;
                    grcSubtotalPrecioVenta.Visible = true;

                    grcIVA.Visible = true;

                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    lblExcentos.Left = lblExcentos.Left + 50;
                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtExcentos.Left = txtExcentos.Left + 50;

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
