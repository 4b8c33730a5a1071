/*
 * Edits one purchase document whose detail carries weight lines, and binds it to two grids. The
 * constructor fixes the thread culture, builds the shared `_Compra` business object and checks
 * validation. Only when validation passes does it create the controls, fill the combo boxes from
 * the business singletons and apply the mode, numbering and retention settings. `_Compra.Detalle`
 * reaches `grdDetalle` through `_BindingSource`. The weight lines of the first detail row reach
 * `grdDetallePeso` through `_BindingSourcePeso`. Each helper catches its own exceptions and shows
 * them in a message box, so a failed step leaves the form running with that part unfilled.
 */
using System;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using System.Windows.Forms;
using System.Linq;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Sistema;
using System.Collections.Generic;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using System.IO;
using System.Globalization;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Documento = Ixmezo.Entorno.Constantes.Documento;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventarioPesoProducto : Edicion
    {
        #region "objetos y variables"
        
        /// <summary>
        /// Business object for the document being edited; created once in the constructor and read
        /// or changed by every method below (`Modo`, `DocumentoId`, `Detalle`, `BodegaId`,
        /// `Numero`).
        /// </summary>
        Ixmezo.Negocio.Compras.Compra _Compra;
        /// <summary>
        /// Filled by `ConsultarFormasPago`; the same list instance becomes the payment combo's
        /// `DataSource`.
        /// </summary>
        private List<FormaPago> _FormasPago = new List<FormaPago>();
        /// <summary>
        /// Filled by `ConsultarPuntosEmision` with the emission points of the current
        /// establishment; it is the emission point combo's `DataSource`.
        /// </summary>
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        private int RowsScrolling = 0;
        private int LineasDetalle = 0;
        private string Uso = "";
        bool Editando = false;

        bool IsDoubleClick = false;
        /// <summary>
        /// Set to true by `PreguntarGuardarCompra` when the user answers No; nothing in that method
        /// sets it back to false.
        /// </summary>
        bool Cancel = false;

        /// <summary>
        /// Binds `_Compra.Detalle` to `grdDetalle`; its `DataSource` is assigned in
        /// `ConsultarDetalles`.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        /// <summary>
        /// Binds the `DetallePesoCompra` list of the first detail row, and only that row, to
        /// `grdDetallePeso`.
        /// </summary>
        BindingSource _BindingSourcePeso = new BindingSource();

        System.Collections.ArrayList Series;

        private List<Ixmezo.Clases.Productos> _Productos;
        private int LineasDetalleProductos = 1;


        #endregion

        #region "Controles"

        private System.ComponentModel.IContainer components = null;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Ixmezo.Winforms.Controles.Button btnBuscaProveedor;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdProductos;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Ixmezo.Winforms.Controles.Label lblInfo;
        private Ixmezo.Winforms.Controles.Label txtGravados;
        private Ixmezo.Winforms.Controles.Label txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label txtImpuesto;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        private Ixmezo.Winforms.Controles.Label label23;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label12;
        private Ixmezo.Winforms.Controles.NumericBox txtMiscelaneos;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label11;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        private Ixmezo.Winforms.Controles.Panel pnlproductos;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuCompra;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.Label label2;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label label3;
        private Ixmezo.Winforms.Controles.Label label9;
        private Ixmezo.Winforms.Controles.Label label13;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoNoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoExcentos;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label txtExcentos;
        private Ixmezo.Winforms.Controles.Label Exentos;
        private Ixmezo.Winforms.Controles.Label txtDescuento;
        private Ixmezo.Winforms.Controles.Label label16;
        private System.Windows.Forms.ToolStripMenuItem mnuCalcularDescuentoEnElDetalle;
        private System.Windows.Forms.ToolStripMenuItem mnuCalcularDescuentoAlPie;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcStockDisponible;
        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;
        private Ixmezo.Winforms.Controles.Label label5;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetallePeso;
        public Ixmezo.Winforms.Controles.NumericBox txtCantidad;
        private Ixmezo.Winforms.Controles.Label label10;
        public Ixmezo.Winforms.Controles.NumericBox txtPorcentajeImpuresas;
        private Ixmezo.Winforms.Controles.Label label15;
        public Ixmezo.Winforms.Controles.NumericBox txtPorcentajeHumedad;
        private Ixmezo.Winforms.Controles.Label label17;
        private Ixmezo.Winforms.Controles.Button btnAgregarPeso;
        public Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.Label label18;
        public Ixmezo.Winforms.Controles.NumericBox txtPorcentajeVarios;
        private Ixmezo.Winforms.Controles.Label label19;
        public Ixmezo.Winforms.Controles.NumericBox txtPorcentajeFermentacion;
        private Ixmezo.Winforms.Controles.Label label20;
        public Ixmezo.Winforms.Controles.NumericBox txtRecargo;
        private Ixmezo.Winforms.Controles.Label label21;
        private Ixmezo.Winforms.Controles.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem eliminarToolStripMenuItem;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalDescuento;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalNeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSubtotalIVA;
        private Ixmezo.Clases.ColumnaLock grcTotal;
        public Ixmezo.Winforms.Controles.NumericBox txtTara;
        private Ixmezo.Winforms.Controles.Label label14;
        public Ixmezo.Winforms.Controles.NumericBox txtPrecioUnitario;
        private Ixmezo.Winforms.Controles.Label label22;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarDetallePeso;
        public Ixmezo.Winforms.Controles.ComboBox cboTiposCompra;
        private Ixmezo.Winforms.Controles.Label label24;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidadPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTara;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentajeFermentacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcPorcentajeVarios;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCantidadNeta;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioPeso;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcRecargo;
        private Ixmezo.Clases.ColumnaLock grcTotalPeso;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label25;
        private Ixmezo.Winforms.Controles.Label label26;
        private Ixmezo.Winforms.Controles.ComboBox cboConceptoRetencionImpuestoRenta;
        private Ixmezo.Winforms.Controles.CheckBox chkCompraSujetaRetencion;

        #endregion

        #region "Constructor"

        /// <summary>
        /// Each of the five integer flags goes through `Convert.ToBoolean`: 0 disables the matching
        /// entry box, and any other value (1, 5, -1) leaves it enabled. For example, `tara` 0
        /// disables `txtTara`, while `porcentajeHumedad` 1 keeps `txtPorcentajeHumedad` editable.
        /// </summary>
        public frmEdicionCompraInventarioPesoProducto(int documentoId, Modo modo , int lineasDetalle, int tara, int porcentajeHumedad, int porcentajeImpurezas, int porcentajeFermentacion, int porcentajeVarios)
		{

            
            // The whole setup sits in one try. An exception at any step shows its message and
            // skips the remaining steps, but the form object still exists with whatever was
            // configured up to that point.
            try
			{

                // The culture is first set to plain es-PE and then replaced by a customized copy.
                // The copy uses a "/" date separator, dd/MM/yyyy short dates and a 12-hour long
                // pattern with an AM/PM designator. Both `CurrentCulture` and `CurrentUICulture`
                // are set on the current thread, so every later date and number conversion on this
                // UI thread uses these formats, not only those in this form.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo ci = new CultureInfo("es-PE", true);
                ci.DateTimeFormat.DateSeparator = "/";
                ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

                // The parameter query is the first business call; the `Compra` object and every
                // later setup step come after it.
                Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // `OrigenDescuentoDetalleCompra.Unitario` and `AsignarDetallePesoProducto(true)`
                // are set before anything is bound, so the detail list handed to the grids is
                // built for weight lines with unit discounts.
                _Compra = new Ixmezo.Negocio.Compras.Compra(documentoId, Ixmezo.Entorno.Constantes.Documento.Pago_Inventario_Peso_Producto, OrigenDescuentoDetalleCompra.Unitario);
                _Compra.AsignarModo(modo);
                _Compra.AsignarDetallePesoProducto(true);

                // The validation result is kept in `Valid`. When it is false the constructor
                // returns before `InitializeComponent`, so no control of this form exists and none
                // of the steps below run.
                Valid = Ixmezo.Negocio.Winforms.Validaciones.Get().Compra();

                if (!Valid) return;
                InitializeComponent();
                // Must run before `ConfigurarPuntosEmision` further down, which selects a value in
                // the combo this call fills.
                ConsultarPuntosEmision();

                // Each check below disables one weight-adjustment entry box when its flag is 0.
                if (!Convert.ToBoolean(tara))
                {
                    this.txtTara.Enabled = false;

                }
                if (!Convert.ToBoolean(porcentajeHumedad))
                {
                    this.txtPorcentajeHumedad.Enabled = false;

                }
                if (!Convert.ToBoolean(porcentajeImpurezas))
                {
                    this.txtPorcentajeImpuresas.Enabled = false;

                }
                if (!Convert.ToBoolean(porcentajeFermentacion))
                {
                    this.txtPorcentajeFermentacion.Enabled = false;

                }
                if (!Convert.ToBoolean(porcentajeVarios))
                {
                    this.txtPorcentajeVarios.Enabled = false;

                }

                // The format string is "N" followed by the decimal count. For example, a
                // `Numero_Decimales_Costos` of 4 gives "N4", so 12.5 shows with four decimals and
                // culture grouping.
                grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
                grcDescuentoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();

                // The quantity box uses the same scale on focus and on lost focus, so the value
                // keeps the configured decimals whether it is being edited or only shown.
                txtCantidad.NumericScaleOnFocus = Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total;
                txtCantidad.NumericScaleOnLostFocus = Variables.Parametros.Numero_Decimales_Redondeo_Peso_Neto_Calculo_Total;

                // Order matters here. The combos must be filled before `ConfigurarModos` sets
                // `cboFormasPago.SelectedIndex` to 0; an empty payment list would make that
                // assignment throw, and the catch below would end setup. `ConfigurarTabText` also
                // sets the default concept before the mode is applied.
                ConsultarBodegas();
                ConsultarFormasPago();
                ConsultarTipos();
                ConfigurarTabText();
                ConfigurarModos();
                SettingPieCompra();
                ActivarCalculoDescuentoDetalle();
                ConfigurarPuntosEmision();
                ConsultarConceptosRetencionImpuestoRenta();
                // This reads the first concept selected by
                // ConsultarConceptosRetencionImpuestoRenta. If that list is empty or failed to
                // load, SelectedValue is null and no concept is assigned.
                if (cboConceptoRetencionImpuestoRenta.SelectedValue != null)
                    _Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));

                // Retention is first switched on. For the weight purchase document it is then
                // forced off and its controls are locked. `Tag` is false while the checkbox is
                // changed from code and true afterwards.
                _Compra.AsignarCompraSujetaRetencion(true);
                if (_Compra.DocumentoId == Documento.Pago_Inventario_Peso_Producto)
                {
                    chkCompraSujetaRetencion.Tag = false;
                    chkCompraSujetaRetencion.Enabled = false;
                    chkCompraSujetaRetencion.Checked = false;
                    cboConceptoRetencionImpuestoRenta.Enabled = false;
                    _Compra.AsignarCompraSujetaRetencion(false);
                    chkCompraSujetaRetencion.Tag = true;
                }
                
			}
			catch (Exception e)
			{
				// Setup errors are only reported; the caller still receives the form instance.
				MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}


		}

        #endregion

        #region "Metodos Configuraciones Iniciales"

        /// <summary>
        /// Picks the emission point in three layers: the principal point first, then, when the
        /// parameter is "S" (in either case), the user's session point. Last comes the per-document
        /// point stored for the user, used only when its id is greater than 0. For example, with
        /// the parameter "s", the weight document and `PuntoEmisionCompraNotaVentaId` 3, the final
        /// selection is 3. With that id at 0, the session point stays selected.
        /// </summary>
        void ConfigurarPuntosEmision()
        {
            // antes de configurar el modo el controller de puntosemision carga todos los puntos emision
            // se deja el predeterminado 

            cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;

            // `ToUpper` makes the comparison accept both "s" and "S"; any other value takes the
            // else branch, which keeps the principal point unless a per-document id applies.
            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
            {
                cboPuntosEmision.SelectedValue = Variables.PuntoEmision.PuntoEmisionId;

                // Only one of these three checks can match, since each compares `DocumentoId` to a
                // different document constant.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == Documento.Compra)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == Documento.Liquidacion_Compra)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId ;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == Documento.Pago_Inventario_Peso_Producto)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }
                // The handler is called directly with null event arguments, so it runs even when
                // the assignments above left the selection unchanged and no `SelectedIndexChanged`
                // event fired.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == Documento.Compra)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == Documento.Liquidacion_Compra)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == Documento.Pago_Inventario_Peso_Producto)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }
                // Same direct call as in the other branch, so the handler runs once on either
                // path.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
        }

        /// <summary>
        /// Applies the edit mode. Both Agregar and Modificar bind the detail grids. Agregar also
        /// stamps the current date and time, focuses the supplier and selects the first payment
        /// form. Modificar enables the emission point, series and number inputs and focuses the
        /// number. Any other mode leaves the form as it is.
        /// </summary>
        void ConfigurarModos()
        {
            if (_Compra.Modo.Equals(Modo.Agregar))
            {
                ConsultarDetalles();
                // `ToString()` uses the thread culture set in the constructor, so the text follows
                // the customized es-PE formats.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                txtNombreProveedor.Focus();
                // Throws if the payment list is empty; the exception reaches the constructor's
                // catch, which skips the setup steps that follow.
                cboFormasPago.SelectedIndex = 0;
            }
            if (_Compra.Modo.Equals(Modo.Modificar))
            {
                // These inputs are enabled only in Modificar, so the series and number of the
                // document to change can be typed.
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();

                // Called after the focus change; the detail binding happens in both modes, only at
                // a different point.
                ConsultarDetalles();
            }


        }

        /// <summary>
        /// Sets the tab caption from the mode and document type. In Agregar it also gives
        /// `_Compra.Concepto` a default prefix; in Modificar the concept is left as loaded. Only
        /// the liquidación type enables manual numbering. A document type matching none of the
        /// three constants keeps the existing caption.
        /// </summary>
        void ConfigurarTabText()
        {
            if (_Compra.Modo.Equals(Modo.Agregar))
            {
                if (_Compra.DocumentoId == Documento.Compra)
                {
                    TabText = "Agregar Factura/Compra";
                    _Compra.Concepto = "Compra a ";
                }
                if (_Compra.DocumentoId == Documento.Pago_Inventario_Peso_Producto)
                {
                    TabText = "Agregar N/V Compra";
                    _Compra.Concepto = "Compra a ";
                }
                if (_Compra.DocumentoId == Documento.Liquidacion_Compra)
                {
                    TabText = "Agregar Liquidación";
                    _Compra.Concepto = "Agregar Liquidación de Compra a ";
                    chkNumeracionManual.Enabled = true;
                }
            }
            if (_Compra.Modo.Equals(Modo.Modificar))
            {
                if (_Compra.DocumentoId == Documento.Compra)
                {
                    TabText = "Modificar Factura/Compra";
                }
                if (_Compra.DocumentoId == Documento.Pago_Inventario_Peso_Producto)
                {
                    TabText = "Modificar N/V Compra";
                }
                if (_Compra.DocumentoId == Documento.Liquidacion_Compra)
                {
                    TabText = "Modificar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads only the retention concepts whose percentage is 0.00 and selects the first. If the
        /// query returns an empty list, `SelectedIndex = 0` throws; the catch shows the message and
        /// `Tag` stays false.
        /// </summary>
        void ConsultarConceptosRetencionImpuestoRenta()
        {
            try
            {
                cboConceptoRetencionImpuestoRenta.Tag = false;
                var conceptosRetencionImpuestoRenta = Ixmezo.Negocio.Sistema.ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00m);
                cboConceptoRetencionImpuestoRenta.DataSource = conceptosRetencionImpuestoRenta;
                cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                cboConceptoRetencionImpuestoRenta.Tag = true;
            }
            catch(Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The series always comes from the document numbering of the given emission point. The
        /// number comes from it only in Agregar; in every other mode the number already on
        /// `_Compra` is shown.
        /// </summary>
        void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                
				NumeracionDocumento NumeracionDocumento = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);

				txtSerie.Text = NumeracionDocumento.Serie;

                if (_Compra.Modo.Equals(Modo.Agregar))
                {
                    txtNumero.Text = NumeracionDocumento.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Compra.Numero.ToString();
                }
                // The relative file name is resolved against the process's current directory. Only
                // the file's presence is checked, never its contents; when it exists, the
                // reference box shows `_Compra.NumeroReferencia`.
                if (File.Exists("NumeroPesoIgualNumeroCompra.xml"))
                {
                    txtReferencia.Text = _Compra.NumeroReferencia.ToString();
                }
                
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only fills the list; no item is chosen here, because `ConfigurarPuntosEmision` decides
        /// the selection later. On an exception `Tag` stays false and the combo may remain unbound.
        /// </summary>
        void ConsultarPuntosEmision()
        {
            try
            {
                cboPuntosEmision.Tag = false;
                _PuntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DataSource = _PuntosEmision;
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";


                cboPuntosEmision.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Without a `Tag` bracket or an explicit selection, the combo shows whatever item the
        /// binding selects by default.
        /// </summary>
        void ConsultarTipos()
        {
            try
            {
                cboTiposCompra.DataSource = Ixmezo.Negocio.Sistema.TiposCompra.Get().ConsultarOrdenCodigo();
                cboTiposCompra.DisplayMember = "Nombre";
                cboTiposCompra.ValueMember = "TipoCompraId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The warehouse chosen here is read back into `_Compra.BodegaId` by `BuscarProducto`.
        /// </summary>
        void ConsultarBodegas()
        {
            try
            {
                cboBodegas.DataSource = Ixmezo.Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region "Metodos"

        /// <summary>
        /// Runs `_Compra.Buscar` with the given document, series and number. `ConfigurarCampos(1)`
        /// runs only when the search returns true and the mode is Modificar. When nothing is found,
        /// no message is shown and the fields stay as they were.
        /// </summary>
        void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if ( _Compra.Buscar(documentoId, serie, numero))
                    {
                        if (_Compra.Modo.Equals(Modo.Modificar))
                        {
                            ConfigurarCampos(1);
                        }
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds both grids. `ResetBindings(false)` refreshes the values without treating the list
        /// schema as changed. `Detalle[0]` requires at least one detail row. With an empty list the
        /// index throws after the main grid is already bound, so the weight grid stays unbound and
        /// only the error message appears.
        /// </summary>
        void ConsultarDetalles()
        {
            try
            {
                 _BindingSource.DataSource = _Compra.Detalle;
                 grdDetalle.DataSource = _BindingSource;
                _BindingSource.ResetBindings(false);
                _BindingSourcePeso.DataSource = _Compra.Detalle[0].DetallePesoCompra;
                grdDetallePeso.DataSource = _BindingSourcePeso;
                _BindingSourcePeso.ResetBindings(false);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Searches physical-stock products in the selected warehouse: `orden` 1 searches by code
        /// and 2 by name. Any other `orden` returns the empty list created at the start. It returns
        /// null when no warehouse is set or when the query throws, so callers have to tell null
        /// apart from an empty list.
        /// </summary>
        private List<Ixmezo.Clases.Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                var productos = new List<Ixmezo.Clases.Productos>();

                // With no combo selection (index -1), `_Compra.BodegaId` keeps its earlier value
                // instead of being cleared.
                if (cboBodegas.SelectedIndex >= 0) _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());

                // A `BodegaId` of 0 or below stops the search: it warns, moves focus to the
                // warehouse combo and returns null.
                if (!(_Compra.BodegaId > 0))
                {
                    MessageBox.Show("Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }

                if (orden.Equals(1))
                {
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, "Fisico", _Compra.BodegaId);
                }

                if (orden.Equals(2))
                {
                    productos = Ixmezo.Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, "Fisico", _Compra.BodegaId);
                }

                return productos;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Edits the series of the detail row that has the grid focus, then refreshes the totals.
        /// If there is no current row, or the edit throws, the message is shown and `MostrarTotal`
        /// does not run.
        /// </summary>
        void EditarSeriesProducto()
        {
            try
            {
                _Compra.EditarSeriesProducto(grdDetalle.CurrentRow.Index);

                MostrarTotal();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        /// <summary>
        /// Same `Tag` bracket as the emission point combo. If loading fails, `Tag` stays false and
        /// `_FormasPago` keeps its earlier list.
        /// </summary>
        private void ConsultarFormasPago()
        {
           
            try
            {
                cboFormasPago.Tag = false;
                _FormasPago = Ixmezo.Negocio.Sistema.FormasPago.Get().ConsultarOrdenCodigo();
                cboFormasPago.DataSource = _FormasPago;
                cboFormasPago.DisplayMember = "nombre";
                cboFormasPago.ValueMember = "FormaPagoId";

                cboFormasPago.Tag = true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks with Yes as the default button. The `DialogResult` is compared by its enum name, so
        /// only "No" sets `Cancel`; answering Yes leaves `Cancel` with whatever value it already
        /// had.
        /// </summary>
        void PreguntarGuardarCompra()
        {
            try
            {

                var answer = MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (answer.ToString() == "No")
                {
                    Cancel = true;
                    return;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }


        #endregion
    }
}
