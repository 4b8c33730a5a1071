/*
 * Hosts the editor for a purchase that moves inventory, for one of three document kinds: invoice,
 * sales note or purchase settlement. The constructor sets a day-first culture on the UI thread and
 * builds the Compra object from the document id and mode. If the purchase check passes, it creates
 * the controls, fills the lookup combos and then applies the settings that depend on mode and
 * document kind. Every helper reads or writes the shared _Compra, so the lookups must be bound
 * before the settings that select values from them. Most helpers catch every exception and show
 * its message, so a failed step leaves the form open and partly set up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using Control = System.Windows.Forms.Control;
using DataGridViewComboBoxCell = System.Windows.Forms.DataGridViewComboBoxCell;
using DataGridViewComboBoxColumn = System.Windows.Forms.DataGridViewComboBoxColumn;
using DateTime = Ixmezo.Negocio.Sistema.DateTime;
using MenuStrip = Ixmezo.Winforms.Controles.MenuStrip;
using MessageBox = System.Windows.Forms.MessageBox;
using ToolStripMenuItem = Ixmezo.Winforms.Controles.ToolStripMenuItem;
using Label = Ixmezo.Winforms.Controles.Label;
using Button = Ixmezo.Winforms.Controles.Button;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using Panel = Ixmezo.Winforms.Controles.Panel;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using Compra = Ixmezo.Negocio.Compras.Compra;
using Productos = Ixmezo.Clases.Productos;
using System.Linq;
using System.Data.SqlClient;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraInventario : Edicion
    {
        /// <summary>
        /// Business object behind the whole form; its DocumentoId and Modo drive every
        /// configuration branch, and its Detalle list is what the detail grid edits.
        /// </summary>
        private Compra _Compra;
        /// <summary>
        /// Payment methods loaded by ConsultarFormasPago and bound as the data source of
        /// cboFormasPago.
        /// </summary>
        List<FormaPago> _FormasPago = new List<FormaPago>();
        /// <summary>
        /// Emission points of the current establishment, filled by ConsultarPuntosEmision and bound
        /// to cboPuntosEmision.
        /// </summary>
        List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();

        int RowsScrolling = 0;
        int LineasDetalle = 0;

        string Uso = "";

        bool Editando = false;

        bool IsDoubleClick = false;
        /// <summary>
        /// Set to true by PreguntarGuardarCompra when the user answers No; nothing in this code
        /// sets it back to false.
        /// </summary>
        bool Cancel = false;
        ArrayList Series;

        /// <summary>
        /// Sits between _Compra.Detalle and grdDetalle, so grid edits land in the purchase's own
        /// detail list.
        /// </summary>
        BindingSource _BindingSource = new BindingSource();

        private List<Productos> _Productos;

        private ToolStripMenuItem mnuGuardar;
        private ToolStripMenuItem mnuAgregarProveedor;
        public Ixmezo.Winforms.Controles.DataGridViewEdicion grdDetalle;
        private Button btnBuscaProveedor;
        private Button btnCalendario;
        private Label lblStatusGrid;
        private Label txtGravados;
        private Label txtNoGravados;
        private Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Label label7;
        private Label lblSubtotal;
        private Label lblGravados;
        private Label lblNoGravados;
        private Label txtImpuesto;
        private Label txtSubtotal;
        private Label label23;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Label txtTotal;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Label label12;
        private NumericBox txtMiscelaneos;
        private Label label4;
        public TextBox txtIdentificacion;
        private Label label11;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        private ToolStripMenuItem mnuCompra;
        private MenuStrip MenuStrip;
        private Label label2;
        private Label label1;
        private Label label6;
        private Label label3;
        private Label label9;
        private Label label13;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoNoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoExcentos;
        private Label label8;
        private Label txtExcentos;
        private Label Exentos;
        private Label txtDescuento;
        private Label label16;
        private MaskedTextBox txtSerie;
        private ComboBox cboBodegas;
        private Label label5;
        public ComboBox cboTiposCompra;
        private Label label14;
        private CheckBox chkNumeracionManual;
        private ComboBox cboPuntosEmision;
        private Label label10;
        private Label label15;
        private ComboBox cboConceptoRetencionImpuestoRenta;
        private CheckBox chkCompraSujetaRetencion;
        private CheckBox chkElectronica;
        private CheckBox chkRetencionRentaMontoCero;
        public ComboBox cboTipoCompraSujetaRetencion;
        private Label label31;
        public NumericBox txtMontoNoRetenible;
        private Label label30;
        private CheckBox chkAgregarRetencion;
        private Label lblTipoProveedor;
        private Button btnModificarTercero;
        private CheckBox chkProcesarInventario;
        private System.Windows.Forms.ToolStripMenuItem mnuUnificarTercero;
        private Panel pnlproductos;
        private Ixmezo.Winforms.Controles.DataGridViewEdicion grdProductos;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoProducto;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreProducto;
        private DataGridViewTextBoxColumn grcStockDisponible;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombre;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreUnidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCantidad;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPrecioUnitario;
        private DataGridViewTextBoxColumn grcDescuentoUnitario;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcIVA;
        private DataGridViewTextBoxColumn grcSubtotal;
        private DataGridViewTextBoxColumn grcSubtotalDescuento;
        private DataGridViewTextBoxColumn grcSubtotalNeto;
        private DataGridViewTextBoxColumn grcSubtotalIVA;
        private ColumnaLock grcTotal;
        private DataGridViewTextBoxColumn grcFechaCaducidad;
        private System.Windows.Forms.ToolStripMenuItem mnuImportarXML;
        private System.Windows.Forms.OpenFileDialog odlgFile;
        private Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Button btnEditarRegimen;
        private IContainer components = null;

        /// <summary>
        /// Order matters here: culture, then the Compra object, then the validation gate, then the
        /// controls, the lookups and finally the settings that select values from those lookups.
        /// </summary>
        public frmEdicionCompraInventario(int documentoId, Negocio.Sistema.Modo modo)
        {
            try
            {
                // Culture is set on the current thread, so parsing and formatting of dates and
                // numbers on this form follow it, including the date text written further down.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");

                // A custom es-PE culture with a slash separator and a day/month/four-digit-year
                // short pattern replaces the one set just above, for both formatting and UI
                // resources.
                System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("es-PE", true);
                ci.DateTimeFormat.DateSeparator = "/";
                ci.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                ci.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";


                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

                // The purchase object is created before any control exists, because every later
                // step reads its DocumentoId or Modo.
                _Compra = new Compra(documentoId, 59);

                // The mode must be assigned before ConfigurarModos, ConfigurarTabText and
                // ConsultarNumeracion, which all branch on it.
                _Compra.AsignarModo(modo);
                _Compra.AsignarDetallePesoProducto(false);

                // When the purchase check fails, the constructor returns before
                // InitializeComponent, so the form has none of its controls.
                Valid = Validaciones.Get().Compra();
                if (!Valid)
                    return;

                InitializeComponent();

                // These lookups need the controls from InitializeComponent, and
                // ConfigurarPuntoEmision later selects a value from the emission-point list loaded
                // here.
                ConsultarPuntosEmision();
                ConsultarBodegas();
                ConsultarTipos();
                ConsultarFormasPago();

                // Picks the first payment method; this works only after ConsultarFormasPago has
                // bound a non-empty list.
                cboFormasPago.SelectedIndex = 0;

                //Compra sujeta a retención en la fuente
                chkCompraSujetaRetencion.Tag = false;

                // The checkbox starts from the purchase's own flag; ConfigurarModos may clear it
                // again for a sales note.
                chkElectronica.Checked = _Compra.CompraElectronica;

                // ConfigurarModos binds the detail grid, so it runs before the column formats and
                // the discount calculation are set up.
                ConfigurarModos();
                ConfigurarColumnasDetalle();
                ConfigurarTabText(_Compra);
                ActivarCalculoDescuentoDetalle();
                ConfigurarPuntoEmision(_Compra);
                // Starts the retention-type combo on its first item before the retention settings
                // below read the combos.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                ConfigurarConceptosRetencionImpuestoRenta();
                ConfigurarCompraSujetaRetencion(_Compra);
                // Marks the purchase as electronic in the business object only; chkElectronica is
                // not updated by this call.
                _Compra.AsignarCompraElectronica(true);

                // Default emission date is the current date and time from the Ixmezo DateTime
                // service, written as text under the thread culture set above.
                txtFechaEmision.Text = DateTime.Get().FechaHora().ToString();
                // Copies whichever emission point ended up selected after ConfigurarPuntoEmision
                // into the purchase.
                _Compra.AsignarPuntoEmision(Convert.ToInt32(cboPuntosEmision.SelectedValue));

                #region Validar si se gestionan fechas de caducidad
                // The expiry-date column is shown only when the parameter equals S in any letter
                // case; otherwise it keeps its designer visibility.
                if (Variables.Parametros.Gestionar_Fecha_Caducidad_Productos.ToUpper().Equals("S"))
                    grcFechaCaducidad.Visible = true;
                #endregion
            }
            catch (Exception e)
            {
                // Any failure during construction shows its message and leaves the form as far as
                // it got.
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Affects only purchase settlements: the purchase and the checkbox become electronic only
        /// when the emission point has both ComprobantesElectronicos and LiquidacionElectronica set
        /// to S, in any letter case. Other document kinds are left untouched.
        /// </summary>
        private void ConfigurarElectronica(PuntoEmision puntoEmision)
        {
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
            {
                if (puntoEmision.ComprobantesElectronicos.ToUpper().Equals("S") && puntoEmision.LiquidacionElectronica.ToUpper().Equals("S"))
                {
                    _Compra.AsignarCompraElectronica(true);
                    chkElectronica.Checked = true;
                }
                else
                {
                    _Compra.AsignarCompraElectronica(false);
                    chkElectronica.Checked = false;
                }
            }
        }

        /// <summary>
        /// Both modes bind the detail grid. Add mode puts focus on the supplier name, while edit
        /// mode enables emission point, series and number and focuses the number. A sales note is
        /// always shown as not electronic.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Agregar))
            {
                ConsultarDetalle();
                txtNombreProveedor.Focus();
            }
            else
            {
                ConsultarDetalle();

                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }

            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA) //Nota de venta
            {
                chkElectronica.Checked = false;
            }
        }

        /// <summary>
        /// Unit price and unit discount are shown with the configured cost decimals; for example, 4
        /// decimals gives the format N4, which always shows four fractional digits with group
        /// separators.
        /// </summary>
        private void ConfigurarColumnasDetalle()
        {
            grcPrecioUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
            grcDescuentoUnitario.DefaultCellStyle.Format = "N" + Variables.Parametros.Numero_Decimales_Costos.ToString();
        }

        /// <summary>
        /// Sets the retention controls by document kind. Sales notes get fixed values: the
        /// subject-to-retention box is disabled and unchecked, zero-amount income retention is
        /// forced on, and adding a retention is checked. For other kinds, retention is checked
        /// whenever Emitir_Retenciones is anything but N; otherwise invoice and settlement
        /// parameters decide.
        /// </summary>
        private void ConfigurarCompraSujetaRetencion(Compra _Compra)
        {
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA) //Nota de venta
            {
                // The checkbox Tag is false while its values change and true again once they are
                // set.
                chkCompraSujetaRetencion.Tag = false;
                chkCompraSujetaRetencion.Enabled = false;
                chkCompraSujetaRetencion.Checked = false;
                cboConceptoRetencionImpuestoRenta.Enabled = true;
                chkRetencionRentaMontoCero.Checked = true;
                chkRetencionRentaMontoCero.Enabled = false;
                chkAgregarRetencion.Enabled = true;
                chkAgregarRetencion.Checked = true;
                chkCompraSujetaRetencion.Tag = true;
                cboTipoCompraSujetaRetencion.Enabled = false;

                if (Variables.Parametros.Emitir_Comprobante_Retencion_Nota_Venta.ToUpper().Equals("S"))
                {
                    chkAgregarRetencion.Checked = true;
                }
                else
                {
                    chkAgregarRetencion.Checked = true;
                }
            }
            else
            {

                // Tag is true for non-sales-note documents unless the invoice branch below resets
                // it to false.
                chkCompraSujetaRetencion.Tag = true;

                // Any value other than N, in any letter case, counts as issuing retentions, so the
                // per-document checks below run only when the parameter is exactly N.
                if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                {
                    chkAgregarRetencion.Checked = true;
                }
                else if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA) //1
                {
                    if (Variables.Parametros.Emitir_Retencion_Facturas_Compra.ToUpper().Equals("S"))
                    {
                        // For an invoice with retention enabled, the subject box is enabled but
                        // left unchecked, and zero-amount income retention is forced on and
                        // locked.
                        chkCompraSujetaRetencion.Tag = false;
                        chkCompraSujetaRetencion.Enabled = true;
                        chkCompraSujetaRetencion.Checked = false;
                        cboConceptoRetencionImpuestoRenta.Enabled = true;
                        chkRetencionRentaMontoCero.Checked = true;
                        chkRetencionRentaMontoCero.Enabled = false;
                    }
                    else
                    {
                        // With retention disabled for invoices, both boxes are unchecked, but the
                        // user can still check the add-retention box.
                        chkCompraSujetaRetencion.Checked = false;
                        chkAgregarRetencion.Checked = false;
                        chkAgregarRetencion.Enabled = true;
                    }
                }
                else if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) //9
                {
                    if (Variables.Parametros.Emitir_Retencion_Liquidaciones_Compra.ToUpper().Equals("S"))
                    {
                    }
                    else
                    {
                        // For settlements with retention disabled, the boxes are cleared the same
                        // way as for invoices, and adding a retention stays user-selectable.
                        chkCompraSujetaRetencion.Checked = false;
                        chkAgregarRetencion.Checked = false;
                        chkAgregarRetencion.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Starts from the principal emission point, then switches to the user's point for the
        /// current document kind when that id is greater than zero. For example, on an invoice with
        /// PuntoEmisionCompraFacturaId of 3, the combo ends on point 3.
        /// </summary>
        private void ConfigurarPuntoEmision(Compra _Compra)
        {
            cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
            {
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }

                // Logs the user's settlement emission-point id before it is compared.
                Ixmezo.Utilitarios.Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }

                // Calls the selection handler directly, because assigning a SelectedValue equal to
                // the current one raises no change event, so its work would otherwise be skipped.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {
                // With the parameter off, the same per-document overrides are applied.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }

                Ixmezo.Utilitarios.Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }

                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
        }

        /// <summary>
        /// Sets the tab title from mode and document kind. In add mode it also seeds the concept
        /// text that a supplier name can follow. Settlements enable manual numbering in both modes,
        /// and other document ids leave the tab title unchanged.
        /// </summary>
        private void ConfigurarTabText(Compra _Compra)
        {
            if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Agregar))
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    TabText = "Agregar Factura";
                    _Compra.Concepto = "Compra a ";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    TabText = "Agregar N/Venta";
                    _Compra.Concepto = "Compra a ";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Agregar Liquidación";
                    _Compra.Concepto = "Agregar Liquidación de Compra a ";
                    chkNumeracionManual.Enabled = true;
                }
            }
            else
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    TabText = "Modificar Factura";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    TabText = "Modificar N/Venta";
                }
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Modificar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads the income-tax retention concepts whose percentage is 0.00, selects the first and
        /// stores its id in the purchase.
        /// </summary>
        private void ConfigurarConceptosRetencionImpuestoRenta()
        {
            try
            {
                // Tag is false while the list is bound and set true after the first item is
                // selected. If anything in between throws, Tag stays false and no concept is
                // assigned.
                cboConceptoRetencionImpuestoRenta.Tag = false;
                cboConceptoRetencionImpuestoRenta.DataSource = ConceptosRetencionImpuestoRenta.Get().ConsultarPorPorcentaje(0.00M);
                cboConceptoRetencionImpuestoRenta.DisplayMember = "Nombre";
                cboConceptoRetencionImpuestoRenta.ValueMember = "ConceptoRetencionImpuestoRentaId";
                cboConceptoRetencionImpuestoRenta.SelectedIndex = 0;
                cboConceptoRetencionImpuestoRenta.Tag = true;
                // SelectedValue is converted through its string form, so it must be a numeric id
                // once ValueMember is set.
                _Compra.AsignarConceptoRetencionImpuestoRenta(Convert.ToInt32(cboConceptoRetencionImpuestoRenta.SelectedValue.ToString()));
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag stays false while the list is bound and becomes true only after
                // DisplayMember and ValueMember are set.
                cboPuntosEmision.Tag = false;
                // Only emission points of the current establishment are listed, ordered by code.
                _PuntosEmision = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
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
        /// Series always comes from the document numbering for the given emission point. The number
        /// comes from that numbering only in add mode; in edit mode the purchase keeps its stored
        /// number.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                NumeracionDocumento Numeracion = Documentos.Get().ObtenerNumeracionSinActualizar(_Compra.DocumentoId, puntoEmisionId);

                txtSerie.Text = Numeracion.Serie;

                if (_Compra.Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = Numeracion.Numero.ToString();
                }
                else
                {
                    txtNumero.Text = _Compra.Numero.ToString();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarBodegas()
        {
            try
            {
                // Warehouses are bound without a Tag guard and with no initial selection, so
                // BuscarProducto relies on SelectedIndex to know whether one is chosen.
                cboBodegas.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarTipos()
        {
            try
            {
                // Purchase types ordered by code; the combo's value is TipoCompraId.
                cboTiposCompra.DataSource = TiposCompra.Get().ConsultarOrdenCodigo();
                cboTiposCompra.DisplayMember = "Nombre";
                cboTiposCompra.ValueMember = "TipoCompraId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Requires a supplier already on the purchase (TerceroId greater than zero). It opens the
        /// third-party editor modally and, when that form reports OkReturn, reloads the supplier
        /// from the returned value.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if (Convert.ToInt32(_Compra.TerceroId) > 0)
                {
                    var frm = new Ixmezo.Winforms.Sistema.frmEdicionTercero(Negocio.Sistema.Modo.Modificar, _Compra.TerceroId);
                    frm.ShowDialog();

                    if (frm.OkReturn)
                    {
                        // Reloads the supplier with the edited value so the form shows the saved
                        // changes.
                        BuscarTercero(frm.ValReturn.ToString(), 0);
                    }
                }
                else
                {
                    MessageBox.Show("Seleccione un proveedor.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads an existing purchase by document, series and number; the fields are refilled only
        /// when Buscar returns true, so a miss leaves the form as it was.
        /// </summary>
        private void BuscarCompra(int documentoId, string serie, int numero)
        {
            try
            {
                try
                {
                    if (_Compra.Buscar(documentoId, serie, numero))
                    {
                        ConfigurarCampos(1);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Points the grid at _Compra.Detalle through the binding source, so the grid and the
        /// purchase share one detail list.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _BindingSource.DataSource = _Compra.Detalle;
                grdDetalle.DataSource = _BindingSource;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns null when no warehouse is chosen or a query fails, and a list otherwise. The
        /// orden value 1 searches by code and 2 by name; any other value returns an empty list.
        /// </summary>
        private List<Productos> BuscarProducto(int orden, string cadbus)
        {
            try
            {
                List<Productos> Productos = new List<Productos>();

                // The purchase's warehouse follows the combo whenever an item is selected, so the
                // search always uses the current selection.
                if (cboBodegas.SelectedIndex >= 0)
                {
                    _Compra.BodegaId = Convert.ToInt32(cboBodegas.SelectedValue.ToString());
                }

                // Without a selection, an earlier BodegaId on the purchase is still accepted if it
                // is positive.
                if (_Compra.BodegaId <= 0)
                {
                    MessageBox.Show(@"Seleccione una bodega...", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cboBodegas.Focus();
                    return null;
                }

                if (orden.Equals(1)) // Codigo
                {
                    Productos = Negocio.Sistema.Productos.Get().ConsultarCodigo(cadbus, _Compra.BodegaId);
                }

                if (orden.Equals(2)) // Nombre
                {
                    Productos = Negocio.Sistema.Productos.Get().ConsultarNombre(cadbus, _Compra.BodegaId);
                }
                return Productos;

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Edits serials for the grid's current row and then refreshes totals. With no current row,
        /// the exception is caught and its message shown.
        /// </summary>
        private void EditarSeriesProducto()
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

        private void ConsultarFormasPago()
        {
            try
            {
                // Same Tag guard as the emission points: false while binding, true once the combo
                // is ready.
                cboFormasPago.Tag = false;
                _FormasPago = FormasPago.Get().ConsultarOrdenCodigo();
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
        /// Asks whether to pay and save. A No answer sets Cancel and returns; Yes leaves Cancel as
        /// it was, for the caller to check.
        /// </summary>
        private void PreguntarGuardarCompra()
        {
            try
            {
                var Respuesta = MessageBox.Show("¿Desea pagar y guardar esta compra?", Variables.TituloAplicacion,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();

                // The DialogResult is compared through its enum name, so the text No matches
                // DialogResult.No.
                if (Respuesta.Equals("No"))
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
    }
}
