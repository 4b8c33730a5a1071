/*
 * Builds the editing form for a sales document (a sale note or an invoice) in add or modify mode.
 * The constructor loads system parameters and creates the Venta business object for the requested
 * document id and mode. It stops early if validation fails; otherwise it fixes the thread culture
 * to es-PE with dd/MM/yyyy dates and then configures the grids, permissions, combos and invoice
 * footer from Variables.Parametros. The emission-point list _PuntosEmision is filled by
 * ConsultarPuntosEmision and indexed by ConfigurarBodega, so the points must be loaded before the
 * warehouse is chosen. Most methods catch their own exceptions and show the message in a box
 * instead of passing them on.
 */
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Controles;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Ixmezo.Negocio.Ventas;
using System.Threading;
using System.Globalization;
using Microsoft.Reporting.WinForms;
using Ixmezo.Entidades;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio;
using Ixmezo.Mensajes;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Clases;
using System.Net.Security;
using System.Net.Sockets;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Ventas
{
    public partial class frmEdicionVenta_Remoto : Ixmezo.Winforms.Formularios.Edicion
    {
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
        /// <summary>
        /// The sale being edited. This default instance is replaced in the constructor by one built
        /// with the caller's document id and mode, and every later method reads mode, series,
        /// number and third party from it.
        /// </summary>
        Ixmezo.Negocio.Ventas.Venta _Venta = new Ixmezo.Negocio.Ventas.Venta((int)DocumentoId.Venta);
        List<Ixmezo.Clases.Productos> _Productos = new List<Ixmezo.Clases.Productos>();
        /// <summary>
        /// Backs cboPuntosEmision as its DataSource. ConfigurarBodega indexes this list with the
        /// combo's SelectedIndex, so the list order must stay identical to the combo's item order.
        /// </summary>
        List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        BindingSource _BindingSource = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        List<Ixmezo.Entidades.FormaPago> _FormasPago;
        private bool Cancel = false;
        private decimal MaximoCredito = 0.00m;
        private int NumeroCopias = 0;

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
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label36;
        public Ixmezo.Winforms.Controles.ToolStripMenuItem mnuVerificar;

        /// <summary>
        /// documentoId selects the kind of sales document and modo selects add or modify. Setup
        /// order matters: culture before InitializeComponent, emission points before warehouse, and
        /// the emission-point selection last so that its handler sees the finished form.
        /// </summary>
        public frmEdicionVenta_Remoto(int documentoId, Ixmezo.Negocio.Sistema.Modo modo)
        {
            try
            {
                // Parameters are queried before the sale is constructed. The copy the rest of the
                // form reads is the one assigned to Variables.Parametros after
                // InitializeComponent.
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // The five boolean arguments are passed through to Venta unchanged, and
                // AsignarModo then fixes whether the form adds or modifies.
                this._Venta = new Ixmezo.Negocio.Ventas.Venta(documentoId, true, false, false, false, false);
                this._Venta.AsignarModo(modo);

                // Valid is assigned before any control exists. On failure the constructor returns
                // before InitializeComponent, so a form that fails validation has no controls, and
                // callers should check Valid before showing it.
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Venta();
                if (!Valid)
                {
                    return;
                }

                // The culture is set twice: first the plain es-PE culture, then a user-overridable
                // copy whose date patterns are forced to dd/MM/yyyy. Both the current and the UI
                // culture of this thread get the copy, so ToShortDateString and date parsing on
                // this thread use day-first order.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo newControlPanelCulture = new System.Globalization.CultureInfo("es-PE", true);

                newControlPanelCulture.DateTimeFormat.DateSeparator = "/";
                newControlPanelCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                newControlPanelCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = newControlPanelCulture;
                Thread.CurrentThread.CurrentUICulture = newControlPanelCulture;


                // Controls are created only after the culture change, so any formatting they do
                // while initializing already uses the day/month/year patterns.
                this.InitializeComponent();

                Variables.Parametros = Negocio.Sistema.Parametros.Get().Consultar();
                // The issue date comes from Negocio.Sistema.DateTime rather than the local clock,
                // and it is written with the short date pattern set above.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                // Each format string is built from the configured decimal count. With
                // Numero_Decimales_Precios = 4 the price columns get "N4" and show four decimal
                // places with group separators, while the quantity column uses its own setting.
                this.grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcValorDescuentoPrecioVenta.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcPrecio.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Precios.ToString();
                this.grcCantidad.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Cantidad_Venta_Locales.ToString();
                this.AplicarPermisos();
                // ConfigurarBodega reads _PuntosEmision at the combo's current index, so the
                // points must be bound before it runs, and the warehouses must already be bound so
                // that its SelectedValue can match.
                this.ConsultarPuntosEmision();
                this.ConsultarBodegas();
                this.ConfigurarBodega();
                this.ConsultarDetalle();
                this.ConsultarFormasPago();
                this.ConsultarListasVenta();
                this.ConfigurarCampos(0);

                if (_Venta.DocumentoId == (int)DocumentoId.Venta)
                {
                    _Venta.DocumentoId = (int)DocumentoId.Venta;
                }

                // The global discount box starts at zero for every new form.
                txtPorcentajeDescuento.Text = "0.00";

                SettingPieFactura();

                ConfigurarModos();

                // The warehouse-name column in the detail grid is shown only when multi-warehouse
                // sales is "S", compared case-insensitively; any other value hides it.
                if (Variables.Parametros.Gestionar_Multiples_Bodegas_Venta.ToUpper().Equals("S"))
                {
                    grcNombreBodega.Visible = true;
                }
                else
                {
                    grcNombreBodega.Visible = false;
                }
                this.ConfigurarClienteVendedor(documentoId);
                this.ConsultarDetalle();
                // For one particular company identification, the "admin" login starts on the
                // user's own invoice emission point while other logins use the session's emission
                // point. Every other company always uses the session's point.
                if (Variables.Empresa.Identificacion.Equals("1799999999001"))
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

                // The selection handler is invoked directly with null event args, so its work runs
                // for the point chosen above; the handler has to accept a null EventArgs.
                this.cboPuntosEmision_SelectionChange(this, null);
                // Writes the parameter values that drive this form to the message output as
                // name/value pairs.
                this.Salida();
                
            }
            catch (Exception ex)
            {
                // Any failure during construction is only reported. The form object still exists,
                // possibly with only part of its setup done.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the third-party editor in modify mode for the sale's current customer. When the
        /// dialog reports OK, it reloads the customer from the value it returns, so the form shows
        /// the edited data.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                // A TerceroId of zero or less means no customer has been chosen yet, and the user
                // is asked to pick one instead of the editor opening.
                if (Convert.ToInt32(_Venta.TerceroId) > 0)
                {
                    frmEdicionTercero frmEdicionTercero = new frmEdicionTercero(Modo.Modificar, _Venta.TerceroId);
                    frmEdicionTercero.ShowDialog();

                    if (frmEdicionTercero.OkReturn)
                    {
                        // ValReturn is passed as text to BuscarTercero with 0 as the second
                        // argument.
                        BuscarTercero(frmEdicionTercero.ValReturn.ToString(), 0);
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
        /// Sends each parameter label with its current value to Mensaje.EnviarSalida. Values that
        /// are not strings are converted with ToString first.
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
        /// Sets the tab caption from the mode and document id: a sale note gets "Nota/Venta" and
        /// any other document id gets "Factura/Venta", prefixed by "Agregar" or "Modificar".
        /// </summary>
        private void ConfigurarModos()
        {
            if (this._Venta.Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Agregar))
            {
                if (_Venta.DocumentoId == (int)Ixmezo.Negocio.DocumentoId.Notaventa)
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
                if (_Venta.DocumentoId == (int)Ixmezo.Negocio.DocumentoId.Notaventa)
                {
                    this.TabText = "Modificar Nota/Venta";
                }
                else
                {
                    this.TabText = "Modificar Factura/Venta";
                }

                // In modify mode the emission point, series and number are enabled and the number
                // gets focus, so the user can identify the existing sale to load.
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }
            // The window caption always mirrors the tab text.
            this.Text = this.TabText;
        }
        /// <summary>
        /// Loads the emission points of the current establishment, ordered by code, into the combo,
        /// showing Nombre and returning PuntoEmisionId as the value.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag acts as a binding flag: it is false while DataSource, DisplayMember and
                // ValueMember are assigned and true once binding finishes, so code that reads Tag
                // can tell the two states apart. If loading throws, Tag stays false.
                cboPuntosEmision.Tag = false;
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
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
        /// Binds every warehouse, ordered by code, with BodegaId as the value and the first one
        /// preselected.
        /// </summary>
        private void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
                // With an empty warehouse list, setting SelectedIndex to 0 throws
                // ArgumentOutOfRangeException, which the catch below reports.
                cboBodegas.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Picks the warehouse in two steps, and the later step wins. Example: if the selected
        /// point's BodegaId is 3 and the user's BodegaVentaFacturaId is 7, warehouse 7 is selected;
        /// if the user's value is 0, warehouse 3 stays.
        /// </summary>
        private void ConfigurarBodega()
        {
            try
            {
                // If nothing is selected in the points combo, SelectedIndex is -1 and the indexer
                // throws; the catch below shows that error.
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
        /// <summary>
        /// Reads the numbering (authorization, series, number) for this document at the given
        /// emission point. It is applied to the sale only when adding; when modifying, the sale's
        /// stored series and number are shown instead.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {   
            try
            {
                NumeracionDocumento numeracionDocumento = new NumeracionDocumento();
                // Numbering failures get their own generic message and an early return, leaving
                // the series, number and authorization of both the sale and the text boxes
                // unchanged.
                try
                {
                   numeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Venta.DocumentoId, puntoEmisionId);
                }
                catch (Exception)
                {
                    MessageBox.Show("Existe un error con la númeración del documento.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                

                // Only in add mode does the sale take the numbering's authorization, series and
                // number. The text boxes receive the same values, so what is shown matches what
                // will be saved.
                if (_Venta.Modo.Equals(Modo.Agregar))
                {
                    _Venta.Autorizacion = numeracionDocumento.Autorizacion;
                    _Venta.Serie = numeracionDocumento.Serie;
                    _Venta.Numero =  numeracionDocumento.Numero;
                    txtSerie.Text = numeracionDocumento.Serie;
                    txtNumero.Text = numeracionDocumento.Numero.ToString();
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
        /// Locks the editable price and discount columns first, then unlocks only what the current
        /// profile allows in the current establishment. This keeps a column read-only when its
        /// permission is missing.
        /// </summary>
        private void AplicarPermisos()
        {
            grcPrecioUnitario.ReadOnly = true;
            grcPorcentajeDescuento.ReadOnly = true;
            grcPrecioVenta.ReadOnly = true;
            // The sales-list combo is enabled and the unit price and global discount box are
            // unlocked only when the profile has the matching permission.
            cboListasVenta.Enabled = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_LISTA_VENTA_DOCUMENTO_MODIFICAR);
            grcPrecioUnitario.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_PRODUCTO_DOCUMENTO_MODIFICAR);
            txtPorcentajeDescuento.ReadOnly = !Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_DOCUMENTO_MODIFICAR);
            // The discount calculation type chooses which per-product column may be edited. In
            // "PORCENTAJE" mode only the discount percentage can be unlocked; in any other mode
            // only the sale price can. Both are never editable together.
            if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
            {
                bool vendedorPermitirCambiarPorcentajeDescuentoPorProducto = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PORCENTAJE_DESCUENTO_PRODUCTO_DOCUMENTO_MODIFICAR);
                if (vendedorPermitirCambiarPorcentajeDescuentoPorProducto)
                {
                    grcPorcentajeDescuento.ReadOnly = false;
                }
                grcPrecioVenta.ReadOnly = true;
            }
            else
            {
                bool vendedorPermitirCambiarPrecioVentaPorProducto = Ixmezo.Negocio.Sistema.Permisos.Get().ConsultarPorPerfilPorCodigo(Variables.Establecimiento.EstablecimientoId, Variables.Perfil.PerfilId, Ixmezo.Entorno.Permisos.VENTAS_PRECIO_VENTA_PRODUCTO_DOCUMENTO_MODIFICAR);
                grcPorcentajeDescuento.ReadOnly = true;
                if (vendedorPermitirCambiarPrecioVentaPorProducto)
                {
                    grcPrecioVenta.ReadOnly = false;
                }
            }
        }        

        /// <summary>
        /// Looks up an existing sale by document id, series and number. It reconfigures the fields
        /// only when the lookup succeeds and the form is in modify mode; a match in add mode
        /// changes nothing here.
        /// </summary>
        private void BuscarVenta(int documentoId, string serie, int numero)
        {
            try
            {
                // The inner catch reports errors from the lookup itself, and the outer one reports
                // anything else.
                try
                {
                    if (this._Venta.Buscar(documentoId, serie, numero) && this._Venta.Modo.Equals(Modo.Modificar))
                    {
                        // The mode enum is cast to int because ConfigurarCampos takes an int, the
                        // same way the constructor passes 0.
                        ConfigurarCampos((int)Modo.Modificar);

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
        /// Lays out the detail columns and totals footer according to whether discounts are
        /// calculated per product. The constructor calls it once after the grid columns have been
        /// formatted.
        /// </summary>
        private void SettingPieFactura()
        {

            try
            {

                // "N" (compared case-insensitively) hides the per-product discount and sale-price
                // columns and keeps the global discount box. Any other value shows those columns
                // and hides the global box.
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    this.grcPrecioVenta.Visible = false;
                    this.grcValorDescuentoPrecioVenta.Visible = false;
                    this.grcPorcentajeDescuento.Visible = false;
                    this.grcSubtotalDescuentoPrecioVenta.Visible = false;
                    this.grcSubtotalPrecioVenta.Visible = false;
                    this.grcIVA.Visible = true;
                    // The taxed-subtotal label shows the product tax rate. For example, with
                    // Porcentaje_Impuesto_Producto = 12 it reads "Subtotal: 12 %".
                    this.lblGravados.Text = "Subtotal: " +
                    Variables.Parametros.Porcentaje_Impuesto_Producto.ToString() + " %";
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
                    // The footer labels and amounts are moved 50 pixels right, measured from their
                    // current position. Each call moves them another 50 pixels, so the layout
                    // relies on this method running once per form.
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
    }
}
