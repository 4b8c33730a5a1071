/*
 * Builds and drives a sales-document editor form. The constructor loads the system parameters,
 * creates the sale business object in the requested mode, and stops early if validation fails.
 * Otherwise it sets the thread culture, creates the controls and formats the grid from the
 * decimal-place parameters. It then applies profile permissions, loads lookups, picks the document
 * type, and fills in numbering and the default customer and seller. The sale object `_Venta` and
 * the global `Variables.Parametros` are state shared by every helper. Several steps depend on
 * order, because `_Venta.Modo` and `_Venta.DocumentoId` must be set before the title, numbering
 * and customer helpers read them.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Threading;


using Ixmezo.Negocio.Winforms;
using Ixmezo.Entorno;
using Ixmezo.Mensajes;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Reportes;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Productos = Ixmezo.Clases.Productos;
using Modo = Ixmezo.Negocio.Sistema.Modo;


namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVentaRestaurante : Ixmezo.Winforms.Formularios.Edicion
    {
        /// <summary>
        /// Controls declared for the designer; the public ones can also be read or set by any code
        /// that holds a reference to the form.
        /// </summary>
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
        public Ixmezo.Winforms.Controles.TextBox txtNombreCliente;
        public Ixmezo.Winforms.Controles.TextBox txtNombreVendedor;
        public Ixmezo.Winforms.Controles.TextBox txtCodigoVendedor;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label lblStatusGrid;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.ComboBox cboListasVenta;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Button btnBuscarVendedor;
        private Ixmezo.Winforms.Controles.Label label4;
        private Ixmezo.Winforms.Controles.Button btnBuscarCliente;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        public Ixmezo.Winforms.Controles.MenuStrip mnuVenta;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.DataGridViewDetalle grdProductos;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label label7;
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
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label11;
        private Ixmezo.Winforms.Controles.Label txtDescuentos;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarPesoBascula;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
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
        private Ixmezo.Winforms.Controles.ComboBox CboDocumento;
        private System.ComponentModel.IContainer components = null;

        private bool PasswordAdmin = false;
        private int FormatoDocumentoId = 0;
        private int IdLinea = 0;
        private int IdCuentaContableCaja = 0;


        private bool CantidadBloqueada = false;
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
        private decimal MaximoCredito = 0.00M;
        private int NumeroCopias = 0;

        private List<Productos> _Productos = new List<Productos>();
        
        private List<Ixmezo.Entidades.PuntoEmision> _PuntosEmision = new List<Ixmezo.Entidades.PuntoEmision>();

        /// <summary>
        /// Field initializers run before the constructor body, so this instance is replaced early
        /// in the constructor, unless the parameter query ahead of that replacement throws.
        /// </summary>
        private Ixmezo.Negocio.Ventas.Venta _Venta = new Ixmezo.Negocio.Ventas.Venta(6);
        private List<FormaPago> _FormasPago;
        private BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// Builds the editor for the given document id and mode. If validation fails it returns
        /// before `InitializeComponent`, so no controls exist and `Valid` is the only sign of this.
        /// Any exception in the body is shown in a message box, and the constructor still completes
        /// with whatever state it had reached.
        /// </summary>
        public frmEdicionVentaRestaurante(int documentoId, Ixmezo.Negocio.Sistema.Modo modo)
        {

            try
            {
                // Parameters are queried here, ahead of the business object. They are queried
                // again after the controls exist, and that later result is the one stored in the
                // global.
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                _Venta = new Ixmezo.Negocio.Ventas.Venta(documentoId, true, false, false, false, false);

                // The mode must be on `_Venta` before the title, numbering and search helpers run,
                // because they branch on `_Venta.Modo`.
                _Venta.AsignarModo(modo);
                
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();

                if (!Valid)
                {
                    return;
                }

                // The plain es-PE culture is replaced a few lines later by a copy with fixed date
                // patterns. The second assignment is the one that stays in effect for this thread.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo ec = new System.Globalization.CultureInfo("es-PE", true);

                // With `ShortDatePattern` set to `dd/MM/yyyy`, `ToShortDateString` below always
                // writes a two-digit day, a two-digit month and a four-digit year, separated by
                // slashes, whatever the user's regional settings are.
                ec.DateTimeFormat.DateSeparator = "/";
                ec.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                ec.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

                Thread.CurrentThread.CurrentCulture = ec;
                Thread.CurrentThread.CurrentUICulture = ec;

                // Runs after the culture change, so controls created here format dates with the
                // patterns set above.
                InitializeComponent();




                // Later code reads parameters only through `Variables.Parametros`, so this
                // assignment must come before the grid formats and every helper below.
                Ixmezo.Entorno.Variables.Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();

                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();

                // The standard "N" format takes its precision from a parameter. For example,
                // `Numero_Decimales_Precios` = 4 gives "N4", so a price of 12.5 is shown as
                // 12.5000 with group separators.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                grcPrecio.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios.ToString();
                // Quantities use their own decimal-place parameter, separate from the price
                // precision used by the four columns above.
                grcCantidad.DefaultCellStyle.Format = "N" + Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();

                // Permissions set the editable state of columns and controls before data is loaded
                // into them.
                AplicarPermisos();
                ConsultarDetalle();

                ConsultarFormasPago();
                ConsultarListasVenta();

                ConfigurarCampos(0);

                // These two branches depend on the item order in `CboDocumento`: index 0 is the
                // note of sale and index 1 is the invoice. The title set here is overwritten later
                // by `ConfigurarModos`.
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    CboDocumento.SelectedIndex = 0;
                    _Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA;
                    this.Text = CboDocumento.Text;
                    TabText = CboDocumento.Text;

                }

                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_FACTURA)
                {
                    CboDocumento.SelectedIndex = 1;
                    _Venta.DocumentoId = (int)Constantes.DOCUMENTOS.VENTAS_FACTURA;
                    this.Text = CboDocumento.Text;
                    TabText = CboDocumento.Text;

                }

                txtPorcentajeDescuento.Text = "0.00";

                // `SettingPieFactura` moves footer controls by a relative offset, so it must run
                // only once per form.
                SettingPieFactura();

                // Sets the final window and tab title from the mode and document type.
                ConfigurarModos();

                // The comparison ignores case, so "s" or "S" shows the warehouse column. Any other
                // value hides it.
                if (Ixmezo.Entorno.Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                {
                    grcNombreBodega.Visible = true;
                }
                else
                {
                    grcNombreBodega.Visible = false;
                }

                // Numbering is requested for the globally selected emission point and must come
                // after the mode is set. In `Nuevo` mode it also overwrites the series, number and
                // authorization on `_Venta`.
                ConsultarNumeracion(Ixmezo.Entorno.Variables.PuntoEmision.PuntoEmisionId);

                // Receives the constructor argument, not `_Venta.DocumentoId`, so the branch is
                // chosen by the id the caller passed in.
                ConfigurarClienteVendedor(documentoId);

                ConsultarDetalle();

                // Writes the current parameter values out as diagnostic output once the form is
                // ready.
                Salida();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        /// <summary>
        /// Opens the customer editor for the sale's current customer. If the dialog returns OK, the
        /// customer is looked up again by the returned value so the form shows the edited data. A
        /// `TerceroId` of zero or less shows a prompt instead of opening the dialog.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if (Convert.ToInt32(_Venta.TerceroId) > 0)
                {
                    frmEdicionTercero f = new frmEdicionTercero(Modo.Modificar, _Venta.TerceroId);
                    f.ShowDialog();

                    if (f.OkReturn)
                    {
                        BuscarTercero(f.ValReturn.ToString(), 0);
                    }
                    // A form shown with `ShowDialog` is not disposed when it closes, so it is
                    // disposed here after its return value has been read.
                    f.Dispose();

                }
                else
                {
                    MessageBox.Show("Seleccione un cliente.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error); ;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends pairs of parameter name and value to `Mensaje.EnviarSalida`, one call per pair.
        /// Any failure is reported in a message box instead of being thrown.
        /// </summary>
        private void Salida()
        {
            try
            {
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Tipo_Calculo_Descuento_Producto ", Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Calcular_Descuento_Por_Producto_Venta: ", Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Predeterminar_Cliente_Factura: ", Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Predeterminar_Cliente_Factura: ", Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Codigo_Cliente_Predeterminado_Factura ", Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Procesar_Codigo_Vendedor_Usuario_Venta: ", Ixmezo.Entorno.Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Predeterminar_Vendedor_Factura: ", Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Codigo_Vendedor_Predeterminado_Factura: ", Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Modo_Calculo_Bulto_Producto: ", Ixmezo.Entorno.Variables.Parametros.Modo_Calculo_Bulto_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Numero_Decimales_Cantidad_Venta_Exportacion: ", Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Cantidad_Venta_Exportacion.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Modo_Calculo_Bulto_Producto: ", Ixmezo.Entorno.Variables.Parametros.Modo_Calculo_Bulto_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Gestionar_Multiples_Bodegas_Venta: ", Ixmezo.Entorno.Variables.Parametros.Gestionar_Multiples_Bodegas_Venta);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Tipo_Calculo_Descuento_Producto: ", Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto);
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Datos_Adicionales_Detalle_Venta: ", Ixmezo.Entorno.Variables.Parametros.Datos_Adicionales_Detalle_Venta);
                // Parameters that are not strings are converted with `ToString` before they are
                // sent.
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Tipo_Desplazamiento_Detalle_Factura: ", Ixmezo.Entorno.Variables.Parametros.Tipo_Desplazamiento_Detalle_Factura.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Foco_Cliente_Factura: ", Ixmezo.Entorno.Variables.Parametros.Foco_Cliente_Factura.ToString());
                Ixmezo.Mensajes.Mensaje.EnviarSalida("Emitir_Guiar_Remision_En_Venta: ", Ixmezo.Entorno.Variables.Parametros.Emitir_Guiar_Remision_En_Venta);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Chooses the title from the mode and the document type. Any mode other than `Nuevo` is
        /// treated as a modification, and any document id other than the note of sale is titled as
        /// an invoice. `Text` is copied from `TabText` last, which replaces the title the
        /// constructor took from `CboDocumento`.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    this.TabText = "Agregar Nota/Venta";
                }
                else
                {
                    this.TabText = "Agregar Factura/Venta";
                }

            }
            else
            {
                if (_Venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA)
                {
                    this.TabText = "Modificar Nota/Venta";
                }
                else
                {
                    this.TabText = "Modificar Factura/Venta";
                }

                // Only the modification branch enables the series and number fields and moves
                // focus to the number field.
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;

                this.txtNumero.Focus();
            }

            this.Text = this.TabText;
        }

        /// <summary>
        /// Gets the next numbering for the sale's document type at the given emission point. In
        /// `Nuevo` mode it copies the authorization, series and number onto `_Venta`, and in any
        /// other mode it keeps the sale's own values. It then shows the series and number in the
        /// form.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento numeracion = new NumeracionDocumento();

                try
                {
                    numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Venta.DocumentoId, puntoEmisionId);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error con la númeración del documento.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    _Venta.Autorizacion = numeracion.Autorizacion;
                    _Venta.Serie = numeracion.Serie;
                    _Venta.Numero = numeracion.Numero;
                }

                // In `Nuevo` mode this series has just come from the numbering query; otherwise it
                // is the one already on the sale.
                txtSerie.Text = _Venta.Serie;

                // A new document shows the fetched number; in edit mode the sale's own number is
                // shown.
                if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Nuevo))
                {
                    this.txtNumero.Text = numeracion.Numero.ToString();
                }
                else
                {
                    this.txtNumero.Text = _Venta.Numero.ToString();

                }




            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Starts with the unit price, discount percentage and sale price columns read-only, then
        /// opens each one according to the profile's permission codes for the current
        /// establishment. At most one of the discount percentage and sale price columns can end up
        /// editable.
        /// </summary>
        private void AplicarPermisos()
        {

            grcPrecioUnitario.ReadOnly = true;
            grcPorcentajeDescuento.ReadOnly = true;
            grcPrecioVenta.ReadOnly = true;

            // `ConsultarPorPerfilPorCodigo` is read as a yes/no answer for the current
            // establishment, the current profile and one permission code. It is negated where the
            // target property is `ReadOnly`.
            cboListasVenta.Enabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_LISTA_VENTA_DOCUMENTO_MODIFICAR);
            grcPrecioUnitario.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR);
            txtPorcentajeDescuento.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR); ;

            // The comparison ignores case, so "porcentaje" also selects the percentage branch. In
            // that branch only the discount column can open and the sale price stays locked. Any
            // other value locks the discount column and lets the sale price open with its own
            // permission.
            if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
            {
                bool permisoPorcentajeDescuento = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR);

                if (permisoPorcentajeDescuento)
                {
                    grcPorcentajeDescuento.ReadOnly = false;

                }
                grcPrecioVenta.ReadOnly = true;
            }
            else
            {
                bool permisoPrecioVenta = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR);
                grcPorcentajeDescuento.ReadOnly = true;

                if (permisoPrecioVenta)
                {
                    grcPrecioVenta.ReadOnly = false;
                }
            }

        }

        /// <summary>
        /// Loads an existing sale by document id, series and number into `_Venta`. The form fields
        /// are reconfigured only when the search finds the sale and the form is in `Modificar`
        /// mode. Errors are shown in a message box.
        /// </summary>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {

            try
            {


                if (_Venta.Buscar(documentoId, serie, numero))
                {
                    if (_Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Modificar))
                    {
                        ConfigurarCampos(2);
                    }

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lays out the grid columns and the footer for one of two discount styles. The comparison
        /// ignores case, so only "N" or "n" takes the first branch, and any other value takes the
        /// second.
        /// </summary>
        private void SettingPieFactura()
        {
            try
            {
                // This branch turns off per-product discount calculation. The price and discount
                // columns are hidden, the footer shows the taxed and untaxed totals, and the
                // document-level discount box stays visible.
                if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    grcPrecioVenta.Visible = false;
                    grcValorDescuentoPrecioVenta.Visible = false;
                    grcPorcentajeDescuento.Visible = false;
                    grcSubtotalDescuentoPrecioVenta.Visible = false;
                    grcSubtotalPrecioVenta.Visible = false;
                    grcIVA.Visible = true;

                    // For example, a tax percentage of 18 gives the label "Subtotal: 18 %".
                    lblGravados.Text = "Subtotal: " + Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
                    lblGravados.Visible = true;
                    lblNoGravados.Visible = true;
                    txtGravados.Visible = true;
                    txtNoGravados.Visible = true;
                    txtPorcentajeDescuento.Visible = true;

                }
                else
                {
                    // This branch uses per-product discounts. The discount columns are shown, and
                    // the document-level discount box is hidden so a discount cannot be entered in
                    // both places.
                    grcPrecioVenta.Visible = true;
                    grcValorDescuentoPrecioVenta.Visible = true;
                    grcPorcentajeDescuento.Visible = true;
                    grcSubtotalDescuentoPrecioVenta.Visible = true;
                    grcSubtotalPrecioVenta.Visible = true;
                    grcIVA.Visible = true;

                    // The four footer controls are moved by +50 pixels from their current
                    // position. A second call would push them a further 50, to 100 pixels in
                    // total.
                    lblGravados.Left = lblGravados.Left + 50;
                    lblNoGravados.Left = lblNoGravados.Left + 50;
                    txtGravados.Left = txtGravados.Left + 50;
                    txtNoGravados.Left = txtNoGravados.Left + 50;
                    txtPorcentajeDescuento.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills in the default customer and seller for a new document, then places focus. The
        /// literal 6 chooses the branch that reads the `_Factura` parameters, and any other id
        /// reads the `_Nota_Venta` parameters. Apart from that choice, the two branches follow the
        /// same steps.
        /// </summary>
        private void ConfigurarClienteVendedor(int documentoId)
        {
            try
            {
                if (documentoId.Equals(6))
                {
                    // The customer code comes from the parameter, is written into the code box and
                    // is then looked up so the name fields are filled.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    // This comparison does not call `ToUpper`, so only an exact "S" turns on
                    // seller-from-user mode. When that mode is on, the fixed default seller
                    // parameter is never read, even if the user has no linked seller.
                    if (Ixmezo.Entorno.Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        // Looks up sellers linked to the logged-in user's own `Tercero`. When
                        // there are several, only the first one is used.
                        List<Ixmezo.Entidades.TerceroVendedor> TV = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Ixmezo.Entorno.Variables.Tercero.TerceroId);
                        if (TV.Count > 0)
                        {
                            txtCodigoVendedor.Text = TV[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                            // Once the seller comes from the user, both seller fields are disabled
                            // so it cannot be changed on this document.
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Factura.ToUpper().Equals("S"))
                        {
                            txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Factura;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                        }
                    }


                    // Focus checks for "N" while the fill step above checks for "S". A value such
                    // as "X" therefore leaves the customer empty and still sends focus to the
                    // detail grid.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }

                }
                else
                {
                    // Same steps as the branch above, but reading the `_Nota_Venta` parameters for
                    // the default customer.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    // The seller-from-user switch is the same parameter for both document types.
                    // Only the fallback default seller changes between the branches.
                    if (Ixmezo.Entorno.Variables.Parametros.Procesar_Codigo_Vendedor_Usuario_Venta.ToString().Equals("S"))
                    {
                        List<Ixmezo.Entidades.TerceroVendedor> TV = Ixmezo.Negocio.Sistema.TerceroVendedor.Get().ConsultarIdTercero(Ixmezo.Entorno.Variables.Tercero.TerceroId);
                        if (TV.Count > 0)
                        {
                            txtCodigoVendedor.Text = TV[0].Codigo;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                            txtCodigoVendedor.Enabled = false;
                            txtNombreVendedor.Enabled = false;
                        }
                    }
                    else
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Vendedor_Nota_Venta.ToUpper().Equals("S"))
                        {
                            txtCodigoVendedor.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Vendedor_Predeterminado_Nota_Venta;
                            BuscarVendedor(txtCodigoVendedor.Text, 1, true);
                        }
                    }


                    // As in the invoice branch, any value other than "N" sends focus to the detail
                    // grid, and the cursor is then placed with `ConfigurarCursorDetalle(3)`.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Does the customer default and focus steps of `ConfigurarClienteVendedor` without
        /// touching the seller fields. It uses the same rule: an id of 6 reads the `_Factura`
        /// parameters and any other id reads the `_Nota_Venta` parameters.
        /// </summary>
        private void ConfigurarCliente(int documentoId)
        {
            try
            {
                if (documentoId.Equals(6))
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Factura;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    // "N" moves focus to the customer name. Every other value, including a blank
                    // one, moves focus to the detail grid.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Factura.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }

                }
                else
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("S"))
                    {
                        txtCodigoTercero.Text = Ixmezo.Entorno.Variables.Parametros.Codigo_Cliente_Predeterminado_Nota_Venta;
                        BuscarTercero(txtCodigoTercero.Text, 1);
                    }

                    // Same focus rule for the note of sale: only "N" (any case) keeps focus on the
                    // customer name.
                    if (Ixmezo.Entorno.Variables.Parametros.Predeterminar_Cliente_Nota_Venta.ToUpper().Equals("N"))
                    {
                        this.txtNombreCliente.Focus();
                    }
                    else
                    {
                        this.grdDetalle.Focus();
                        this.ConfigurarCursorDetalle(3);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
