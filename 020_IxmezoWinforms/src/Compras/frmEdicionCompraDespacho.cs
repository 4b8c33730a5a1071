/*
 * Builds the screen for entering or editing a purchase record whose business object,
 * `Ixmezo.Negocio.Compras.Compra`, is created with the Despacho document constant. Each
 * constructor creates `_Compra`, checks `Valid`, builds the controls, loads the lookup lists and
 * then runs the Configurar steps. Those steps read `_Compra.Modo` and `_Compra.DocumentoId` and
 * write choices back into both the controls and `_Compra`. The second constructor continues after
 * that setup: it fills the supplier, the reference numbers and the amounts from a received
 * electronic invoice, then configures the retention and the egreso. The private flags are state
 * shared between these steps.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Controles;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DateTime = System.DateTime;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ComprobantesElectronicos = Ixmezo.Negocio.ComprobantesElectronicos;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraDespacho : Formularios.Maestro
    {
        /// <summary>
        /// Shared business object. Every Configurar step reads it (`Modo`, `DocumentoId`,
        /// `PuntoEmision`) and several write back into it (tipo comprobante, forma de pago,
        /// electronic flag). Each constructor creates it before any control is touched.
        /// </summary>
        private Ixmezo.Negocio.Compras.Compra _Compra;

        /// <summary>
        /// None of these control fields is assigned where it is declared, so each stays null until
        /// `InitializeComponent` runs; no code may use them before that call in the constructor.
        /// </summary>
        private Controles.Button btnBuscaProveedor;
        private Controles.Button btnCalendario;
        private Controles.Label lblNumero;
        public Controles.NumericBox txtNumero;
        private Controles.Label label7;
        public Controles.TextBox txtNombreProveedor;
        public Controles.DateBox txtFechaEmision;
        public Controles.TextBox txtConcepto;
        public Controles.TextBox txtNotas;
        private Controles.Label label4;
        public Controles.TextBox txtIdentificacion;
        private Controles.Label label11;
        public Controles.ComboBox cboFormasPago;
        private Controles.Label label1;
        private Controles.Label label6;
        private Controles.Label lblTipoProveedor;
        private Controles.MaskedTextBox txtSerie;
        public Controles.ComboBox cboTiposCompra;
        private Controles.Label label14;
        private Controles.Label label2;
        public Controles.NumericBox txtGravados;
        public Controles.Label txtTotal;
        public Controles.NumericBox txtNoGravados;
        private Controles.Label lblSubtotal;
        private Controles.Label txtSubtotal;
        public Controles.NumericBox txtExcentos;
        private Controles.Label lblGravados;
        private Controles.Label lblNoGravados;
        private Controles.Label label8;
        private Controles.Label label9;
        public Controles.NumericBox txtDescuentoGravados;
        public Controles.NumericBox txtICE;
        private Controles.Label label12;
        public Controles.NumericBox txtDescuentoExcentos;
        private Controles.Label Exentos;
        private Controles.Label label16;
        private Controles.Label txtDescuento;
        private Controles.Label label20;
        private Controles.Label label21;
        private Controles.Label label28;
        private Controles.DateBox txtFechaVencimiento;
        private Controles.Label label29;
        private Controles.Label label22;
        private Controles.Button btnFechaVencimiento;
        private Controles.Button btnFechaCaducidad;
        public Controles.DateBox txtFechaCaducidadReferencia;
        private Controles.Label label24;
        private Controles.ComboBox cboSustentoTributario;
        private Controles.Label label25;
        private Controles.Label label5;
        private Controles.Button btnAgregarRetencion;
        private Controles.Label label13;
        private Controles.MenuStrip MenuStrip;
        private Controles.ToolStripMenuItem mnuCompra;
        private Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Controles.ToolStripMenuItem mnuGuardar;
        public Controles.NumericBox txtSubtotalGravados;
        public Controles.NumericBox txtSubtotalNogravados;
        public Controles.NumericBox txtSubtotalExcentos;
        private Controles.Label label15;
        private Controles.Label label17;
        private Controles.Label label18;
        private Controles.Button btnEgreso;
        private Controles.Label label19;
        private Controles.ComboBox cboCajas;
        public Controles.DateBox txtFechaLiquidacion;
        private Controles.Label label26;
        private Controles.Label lblCaja;
        private Controles.Button btnFechaLiquidacion;
        private Controles.CheckBox chkEgreso;
        private Controles.MaskedTextBox txtSerieReferencia;
        private Controles.NumericBox txtNumeroReferencia;
        private Controles.TextBox txtAutorizacionReferencia;
        private Controles.CheckBox chkCompraSujetaRetencion;
        private Controles.ComboBox cboConceptoRetencionImpuestoRenta;
        private Controles.Label txtIVA;
        private Controles.Label txtPago;
        public Controles.Label txtSaldo;
        private Controles.Label txtTotalRetenciones;
        private Controles.CheckBox chkNumeracionManual;
        private Controles.Label label34;
        private Controles.ComboBox cboPuntosEmision;
        private Controles.Label label27;
        private Controles.CheckBox chkAgregarRetencion;
        public Controles.NumericBox txtMontoNoRetenible;
        private Controles.Label label30;
        public Controles.ComboBox cboTipoCompraSujetaRetencion;
        private Controles.Label label31;
        private Controles.Label label32;
        public Controles.NumericBox txtNoObjetos;
        private Controles.Label label33;
        private Controles.Label lblLongitudAutorizacion;
        private Controles.Button btnDetalleReembolso;
        private Controles.Label label35;
        private Controles.ComboBox cboTiposComprobante;
        private Controles.CheckBox chkElectronica;
        private Controles.Button btnModificarTercero;
        private Controles.Label label3;
        public Controles.NumericBox txtIRBP;
        private Controles.Label label10;
        public Controles.NumericBox txtPorcentajeIVA;
        private Controles.CheckBox chkIVATurismo;
        private Controles.Label label23;
        private Controles.CheckBox chkCentroCosto;
        private Controles.ComboBox cboCentrosCostos;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label36;
        /// <summary>
        /// Detail grid. Its four columns are declared just below: sale emission date, serie and
        /// number, number of sacks, and total.
        /// </summary>
        private Controles.DataGridViewNoReadOnly grdDetalle;
        private Controles.Button btnAgregarDespacho;
        private Controles.DataGridViewTextBoxColumn grcVentaFechaEmision;
        private Controles.DataGridViewTextBoxColumn grcVentaSerieNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroSacos;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTotal;
        private Controles.Label label37;
        private System.Windows.Forms.CheckBox chkValidarIdentificacion;

        /// <summary>
        /// Starts as an empty list, not null, so it can be read before any caja lookup fills it.
        /// </summary>
        private List<Entidades.Caja> _Cajas = new List<Entidades.Caja>();

        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();

        private Boolean Editando = false;

        private Boolean IsDoubleClick = false;

        private Boolean Cancel = false;

        /// <summary>
        /// Only the first constructor sets its `DataSource`, pointing it at `_Compra.Despachos`.
        /// </summary>
        private BindingSource _BindingSource = new BindingSource();

        private Boolean ComprobanteEgreso = false;

        /// <summary>
        /// Starts true. The second constructor lowers it only for the moment it ticks `chkEgreso`
        /// and configures the caja.
        /// </summary>
        private Boolean AtenderCambioEgreso = true;

        /// <summary>
        /// Defaults to the local clock time. The second constructor replaces it with its
        /// `fechaEmisionRetencion` argument.
        /// </summary>
        private DateTime FechaEmisionRetencion = DateTime.Now;

        private Boolean FechaRetencion = false;

        /// <summary>
        /// Set to true only as the last step of the second constructor, so it stays false if
        /// anything there throws.
        /// </summary>
        private Boolean CerrarVentana = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opening path for a new or existing record. The `modo` argument decides whether the New
        /// or the Edit branches of `ConfigurarModos` and `ConfigurarTabText` apply.
        /// </summary>
        public frmEdicionCompraDespacho(Int32 documentoId, Modo modo)
        {
            // Sets the thread culture so that `ToShortDateString` and the parsing of dates and
            // numbers use day/month/year with "/" separators, both here and in every later handler
            // on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
            // The second `CultureInfo` (with user overrides enabled) is the one that receives the
            // pattern changes and replaces the first culture on both the culture and the UI
            // culture.
            CultureInfo culture = new CultureInfo("es-PE", true);
            culture.DateTimeFormat.DateSeparator = "/";
            culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            culture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;

            try
            {
                // The object is built with the Despacho constant, while `DocumentoId` is assigned
                // the caller's `documentoId`. All later branches on Factura, Liquidacion or
                // NotaVenta compare against that assigned value.
                _Compra = new Ixmezo.Negocio.Compras.Compra(documentoId, (Int32)DocumentosConstantes.Despacho);
                _Compra.AsignarModo(modo);
                _Compra.DocumentoId = documentoId;
                _Compra.CalcularEgreso = false;
                // When validation fails, the constructor returns before `InitializeComponent`. The
                // form then exists with `Valid` false and none of its controls created.
                Valid = Validaciones.Get().Compra();
                if (!Valid)
                {
                    return;
                }
                // Must come first: every call after it reads or writes controls.
                InitializeComponent();
                // The Consultar lookups run before the Configurar calls, which set selected values
                // and indexes on the combos.
                ConsultarPuntosEmision();
                ConsultarConceptosRetencionImpuestoRenta();
                ConsultarTipos();
                ConsultarFormasPago();
                ConsultarSustentosTributarios();
                ConsultarCajas();
                ConsultarTiposComprobante();
                ConfigurarTiposComprobantes();
                ConfigurarModos();
                ConfigurarPuntosEmision();
                ConfigurarCentrosCosto();
                ConfigurarTabText();
                // Reads the payment method that `ConfigurarModos` selected. If the combo has no
                // selected value, `ToString` on null throws and the catch below shows the message.
                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue.ToString()));
                ConfigurarCamposDescuentos();
                ConfigurarCampos(0);
                // Mirrors the electronic flag that `ConfigurarModos` just decided: false for
                // NotaVenta, true for every other kind.
                chkElectronica.Checked = _Compra.CompraElectronica;
                // `SelectedIndex` 0 requires each combo to hold at least one item; with an empty
                // combo the assignment throws and execution jumps to the catch.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;
                // The three date boxes take the date from `Ixmezo.Negocio.Sistema.DateTime`, not
                // from the local clock, and format it with the dd/MM/yyyy pattern set above.
                txtFechaLiquidacion.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaVencimiento.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaCaducidadReferencia.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                _BindingSource.DataSource = _Compra.Despachos;
            }
            catch (Exception Excepcion)
            {
                // Any failure in the sequence is reported as a message box, and construction ends
                // there. The form may therefore be left with only part of its setup done.
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opening path for a purchase taken from a received electronic invoice. It always works in
        /// New mode, and then overwrites the supplier, reference, amount, retention and egreso
        /// fields from the arguments and the loaded invoice.
        /// </summary>
        public frmEdicionCompraDespacho(Int32 documentoId, ComprobantesElectronicosRecibidos comprobantesElectronicosRecibidos, Int32 cuentaContableGastoId, Int32 cuentaContableIVACompraId, Int32 conceptoRetencionImpuestoRentaId, Int32 cajaId, Boolean fechaRetencion, DateTime fechaEmisionRetencion, String concepto)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                CultureInfo culture = new CultureInfo("es-PE", true);
                culture.DateTimeFormat.DateSeparator = "/";
                culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                culture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;

                _Compra = new Ixmezo.Negocio.Compras.Compra(documentoId, (Int32)DocumentosConstantes.Despacho);
                // The mode is fixed to New whatever the record state, so the New branches of
                // `ConfigurarModos` and `ConfigurarTabText` apply.
                _Compra.AsignarModo(Modo.New);
                _Compra.DocumentoId = documentoId;
                _Compra.CalcularEgreso = false;
                Valid = Validaciones.Get().Compra();
                if (!Valid)
                {
                    return;
                }
                InitializeComponent();
                ConsultarPuntosEmision();
                ConsultarConceptosRetencionImpuestoRenta();
                ConsultarTipos();
                ConsultarFormasPago();
                ConsultarSustentosTributarios();
                ConsultarCajas();
                ConsultarTiposComprobante();
                ConfigurarTiposComprobantes();
                ConfigurarModos();
                ConfigurarPuntosEmision();
                ConfigurarCentrosCosto();
                ConfigurarTabText();
                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue.ToString()));
                ConfigurarCamposDescuentos();
                ConfigurarCampos(0);
                chkElectronica.Checked = _Compra.CompraElectronica;
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;
                txtFechaLiquidacion.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaVencimiento.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaCaducidadReferencia.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                // Forced on after the mirror line above, so this path stays marked electronic even
                // for a NotaVenta document.
                chkElectronica.Checked = true;

                // Loads the invoice by the access key of the received comprobante. A null argument
                // or a failed load throws, and the catch reports it.
                FacturaElectronicaRecibida _FacturaElectronicaRecibida = ComprobantesElectronicos.Get().CargarDatosFactura(comprobantesElectronicosRecibidos.ClaveAcceso);

                // Looks up the supplier by passing the invoice's `TerceroId` as text.
                BuscarTercero(_FacturaElectronicaRecibida.TerceroId.ToString(), 0);
                txtFechaEmision.Text = _FacturaElectronicaRecibida.FechaEmision.ToShortDateString();
                txtSerieReferencia.Text = _FacturaElectronicaRecibida.Serie;
                txtNumeroReferencia.Text = _FacturaElectronicaRecibida.Numero.ToString();
                txtAutorizacionReferencia.Text = _FacturaElectronicaRecibida.Autorizacion;
                // Amounts are written as text using the current culture, so the numeric boxes
                // receive the same decimal format they parse.
                txtGravados.Text = _FacturaElectronicaRecibida.Gravados.ToString();
                txtNoGravados.Text = _FacturaElectronicaRecibida.NoGravados.ToString();
                txtConcepto.Text = concepto;
                FechaRetencion = fechaRetencion;
                FechaEmisionRetencion = fechaEmisionRetencion;
                // Retention is set up only when `Emitir_Retenciones` is "S" in any letter case.
                // The balance is recalculated right after, so it includes the retention that
                // `ConfigurarRetencion` just set up.
                if (Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("S"))
                {
                    ConfigurarRetencion(conceptoRetencionImpuestoRentaId, fechaEmisionRetencion);
                    _Compra.CalcularSaldo();
                }
                // AtenderCambioEgreso is false only while the egreso checkbox is ticked and the egreso is
                // configured for cajaId. Keep both steps inside this window.
                AtenderCambioEgreso = false;
                chkEgreso.Checked = true;
                ConfigurarEgreso(cajaId);
                AtenderCambioEgreso = true;
                // Reached only when every step above succeeded.
                CerrarVentana = true;
            }
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the cost-centre picker only when `Gestionar_Centros_Costos` is exactly "S". Unlike
        /// the other parameter checks in this form, this comparison is case-sensitive. The blank
        /// entry with id 0 is appended after the list sorted by code. Example: with three centres
        /// loaded, the blank entry sits at index 3; `SelectedIndex` 0 first selects the first
        /// centre, then `SelectedValue` 0 moves the selection to the blank entry. The picker
        /// therefore opens on the blank entry while the checkbox is ticked. In the other branch,
        /// both controls are hidden, disabled and left unticked.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    CentroCosto _CentroCostoTodos = new CentroCosto();
                    _CentroCostoTodos.CentroCostoId = 0;
                    _CentroCostoTodos.Nombre = "";
                    _CentroCostoTodos.Tipo = "";
                    _CentroCostoTodos.Estado = "";
                    _CentroCostoTodos.Compras = "";
                    _CentroCostoTodos.Ventas = "";

                    List<CentroCosto> _CentrosCosto = CentrosCosto.Get().ConsultarOrdenCodigo();

                    _CentrosCosto.Add(_CentroCostoTodos);

                    cboCentrosCostos.DataSource = _CentrosCosto;
                    cboCentrosCostos.DisplayMember = "Nombre";
                    cboCentrosCostos.ValueMember = "CentroCostoId";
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
            catch (Exception Excepcion)
            {
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies only when the document is a Liquidacion. The purchase is marked electronic only
        /// if the emission point has both `ComprobantesElectronicos` and `LiquidacionElectronica`
        /// equal to "S", ignoring case. For any other document, the flag and the checkbox are left
        /// unchanged.
        /// </summary>
        private void ConfigurarElectronica(PuntoEmision puntoEmision)
        {
            if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion)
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
        /// Assigns a fixed tipo comprobante for each of the three document kinds. Any other
        /// `DocumentoId` keeps whatever value `_Compra` already had. The combo is then synced with
        /// `_Compra.TipoComprobanteId` in every case.
        /// </summary>
        private void ConfigurarTiposComprobantes()
        {
            if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Factura)
            {
                _Compra.AsignarTipoComprobante(1);
            }
            if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion)
            {
                _Compra.AsignarTipoComprobante(3);
            }
            if (_Compra.DocumentoId == (Int32)DocumentosConstantes.NotaVenta)
            {
                _Compra.AsignarTipoComprobante(2);
            }
            cboTiposComprobante.SelectedValue = _Compra.TipoComprobanteId;
        }

        /// <summary>
        /// The New and Edit branches both put the current date and time from
        /// `Ixmezo.Negocio.Sistema.DateTime` into the emission date. Only New sets the payment
        /// combo to index 0 and shows the egreso and caja controls; only Edit enables the emission
        /// point, serie and number for editing. The retention part depends on the document kind,
        /// not on the mode.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_Compra.Modo.Equals(Modo.New))
            {
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                txtNombreProveedor.Focus();
                cboFormasPago.SelectedIndex = 0;
                chkEgreso.Visible = true;
                btnEgreso.Visible = true;
                lblCaja.Visible = true;
                cboCajas.Visible = true;
            }
            if (_Compra.Modo.Equals(Modo.Edit))
            {
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }
            // For a NotaVenta, the subject-to-retention checkbox is locked off,
            // `chkAgregarRetencion` is ticked, and the purchase is marked non-electronic. The
            // checkbox `Tag` holds true here; the Factura branch below stores false in it.
            if (_Compra.DocumentoId == (Int32)DocumentosConstantes.NotaVenta)
            {
                chkCompraSujetaRetencion.Enabled = false;
                chkCompraSujetaRetencion.Checked = false;
                cboConceptoRetencionImpuestoRenta.Enabled = true;
                chkAgregarRetencion.Enabled = true;
                chkAgregarRetencion.Checked = true;
                chkCompraSujetaRetencion.Tag = true;
                _Compra.AsignarCompraElectronica(false);
            }
            else
            {
                // Every kind except NotaVenta starts with `chkAgregarRetencion` ticked. It is
                // unticked only when `Emitir_Retenciones` is "N" and neither the factura nor the
                // liquidación retention parameter is "S".
                chkAgregarRetencion.Checked = true;
                if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                {
                    chkAgregarRetencion.Checked = true;
                }
                else
                {
                    // When either parameter is "S", only a Factura document gets the
                    // subject-to-retention checkbox enabled (left unticked). A Liquidacion under
                    // the same parameters leaves these controls as they were.
                    if (Variables.Parametros.Emitir_Retencion_Facturas_Compra.ToUpper().Equals("S") || Variables.Parametros.Emitir_Retencion_Liquidaciones_Compra.ToUpper().Equals("S"))
                    {
                        if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Factura)
                        {
                            chkCompraSujetaRetencion.Tag = false;
                            chkCompraSujetaRetencion.Enabled = true;
                            chkCompraSujetaRetencion.Checked = false;
                            cboConceptoRetencionImpuestoRenta.Enabled = true;
                        }
                    }
                    else
                    {
                        chkCompraSujetaRetencion.Checked = false;
                        chkAgregarRetencion.Checked = false;
                        chkAgregarRetencion.Enabled = true;
                    }
                }
                // Reached for every document kind except NotaVenta, so all of them are marked
                // electronic here.
                _Compra.AsignarCompraElectronica(true);
            }
        }

        /// <summary>
        /// Sets the tab caption from the mode and the document kind. A kind other than the three
        /// listed, or a mode other than New or Edit, leaves `TabText` unchanged. For a Liquidacion,
        /// manual numbering is enabled in both modes.
        /// </summary>
        private void ConfigurarTabText()
        {
            if (_Compra.Modo.Equals(Modo.New))
            {
                if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Factura)
                {
                    TabText = "Agregar de Factura";
                }
                if (_Compra.DocumentoId == (Int32)DocumentosConstantes.NotaVenta)
                {
                    TabText = "Agregar de N/Venta";
                }
                if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion)
                {
                    TabText = "Agregar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
            if (_Compra.Modo.Equals(Modo.Edit))
            {
                if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Factura)
                {
                    TabText = "Modificar Factura";
                }
                if (_Compra.DocumentoId == (Int32)DocumentosConstantes.NotaVenta)
                {
                    TabText = "Modificar N/Venta";
                }
                if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion)
                {
                    TabText = "Modificar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts from the principal emission point and then overrides it with the user's point for
        /// the current document kind, but only when that id is greater than zero. With
        /// `Asignar_PuntoEmision_Usuario_Compra` set to "S", the gasto ids take priority and the
        /// plain ids serve only as the fallback. Example: a Factura with gasto id 0 and factura id
        /// 5 selects 5, while a gasto id of 7 selects 7 and the factura id is ignored. Otherwise
        /// only the plain ids are considered.
        /// </summary>
        private void ConfigurarPuntosEmision()
        {
            cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;
            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
            {
                Boolean PuntoEmisionGasto = false;

                if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaGastoId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.Factura))
                {
                    PuntoEmisionGasto = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaGastoId;
                }
                if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionGastoId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion))
                {
                    PuntoEmisionGasto = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionGastoId;
                }
                if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaGastoId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.NotaVenta))
                {
                    PuntoEmisionGasto = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaGastoId;
                }
                if (!PuntoEmisionGasto)
                {
                    if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.Factura))
                    {
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                    }
                    if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion))
                    {
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                    }
                    if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.NotaVenta))
                    {
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                    }
                }
                // The handler is called directly with null event args, so its work runs even when
                // the assigned value matched the current selection and no change event fired. The
                // handler must therefore accept a null `e`.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {
                if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.Factura))
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                }
                // Writes the user's liquidación emission point id to the log before it is used.
                Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());
                if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion))
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                }
                if ((Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0) && (_Compra.DocumentoId == (Int32)DocumentosConstantes.NotaVenta))
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }
                // Same direct handler call as in the other branch, so both paths end with the
                // handler run once.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
        }

        /// <summary>
        /// Fills the liquidación reference fields from the document numbering; it does nothing for
        /// other document kinds. It needs `_Compra.PuntoEmision` to be set already, because the
        /// first branch reads its `ComprobantesElectronicos` flag.
        /// </summary>
        private void ConsultarNumeracionLiquidacion()
        {
            try
            {
                if (_Compra.DocumentoId == (Int32)DocumentosConstantes.Liquidacion)
                {
                    NumeracionDocumento _NumeracionDocumento;
                    // With an electronic emission point, the numbering comes from the purchase's
                    // own point and all four reference fields are filled. Otherwise it comes from
                    // `Variables.PuntoEmision`, and the number is shown only when
                    // `Asignar_Numero_Liquidacion_Compra_Automaticamente` is "S".
                    if (_Compra.PuntoEmision.ComprobantesElectronicos.ToUpper().Equals("S"))
                    {
                        _NumeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar((Int32)DocumentosConstantes.Liquidacion, _Compra.PuntoEmisionId);
                        txtAutorizacionReferencia.Text = _NumeracionDocumento.Autorizacion;
                        txtFechaCaducidadReferencia.Text = _NumeracionDocumento.FechaCaducidad.ToShortDateString();
                        txtSerieReferencia.Text = _NumeracionDocumento.Serie;
                        txtNumeroReferencia.Text = _NumeracionDocumento.Numero.ToString();
                    }
                    else
                    {
                        _NumeracionDocumento = Documentos.Get().ObtenerNumeracionSinActualizar((Int32)DocumentosConstantes.Liquidacion, Variables.PuntoEmision.PuntoEmisionId);
                        txtAutorizacionReferencia.Text = _NumeracionDocumento.Autorizacion;
                        txtFechaCaducidadReferencia.Text = _NumeracionDocumento.FechaCaducidad.ToShortDateString();
                        if (Variables.Parametros.Asignar_Numero_Liquidacion_Compra_Automaticamente.ToUpper().Equals("S"))
                        {
                            txtSerieReferencia.Text = _NumeracionDocumento.Serie;
                            txtNumeroReferencia.Text = _NumeracionDocumento.Numero.ToString();
                        }
                        else
                        {
                            txtSerieReferencia.Text = _NumeracionDocumento.Serie;
                            // Without automatic numbering, the serie is still filled but the
                            // number box is cleared, so the number must be typed in.
                            txtNumeroReferencia.Text = null;
                        }
                    }
                }
            }
            catch (Exception Excepcion)
            {
                // Errors from the numbering lookup are shown to the user, and the reference fields
                // keep whatever values were set before the failure.
                MessageBox.Show(Excepcion.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
