/*
 * Loads, sets up and pre-fills the edit form for a purchase document, built around one
 * Negocio.Compras.Compra object that the form and grdDetalleDiario share. Each constructor sets
 * the thread culture, creates that Compra, gives it a DocumentoId and a Modo, and stops early if
 * the purchase validation fails. It then fills the lookup combos with the Consultar methods, and
 * only after that runs the Configurar methods, which pick values in those combos and branch on
 * DocumentoId, Modo and the system parameters. The second constructor also copies a received
 * electronic invoice into the fields, the journal rows, the retention and the cash outflow.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Clases;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Inventario;
using Ixmezo.Utilitarios;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ComprobantesElectronicos = Ixmezo.Negocio.ComprobantesElectronicos;

#endregion

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompra : Maestro
    {
        #region Campos

        /// <summary>
        /// Shared by every Configurar method and by grdDetalleDiario; its DocumentoId and Modo must
        /// be set before any Configurar call, because they decide which branch each one takes.
        /// </summary>
        private Negocio.Compras.Compra _Compra;
        private BindingSource _BindingSource = new BindingSource();
        private Winforms.Controles.Button btnBuscaProveedor;
        private Winforms.Controles.Button btnCalendario;
        private Winforms.Controles.Label lblNumero;
        public Winforms.Controles.NumericBox txtNumero;
        private Winforms.Controles.Label label7;
        public Winforms.Controles.TextBox txtNombreProveedor;
        public Winforms.Controles.DateBox txtFechaEmision;
        public Winforms.Controles.TextBox txtConcepto;
        public Winforms.Controles.TextBox txtNotas;
        private Winforms.Controles.Label label4;
        public Winforms.Controles.TextBox txtIdentificacion;
        private Winforms.Controles.Label label11;
        public Winforms.Controles.ComboBox cboFormasPago;
        private Winforms.Controles.Label label1;
        private Winforms.Controles.Label label6;
        private Winforms.Controles.Label lblTipoProveedor;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        public Winforms.Controles.ComboBox cboTiposCompra;
        private Winforms.Controles.Label label14;
        private Winforms.Controles.Label label2;
        public Winforms.Controles.NumericBox txtGravados;
        public Winforms.Controles.Label txtTotal;
        public Winforms.Controles.NumericBox txtNoGravados;
        private Winforms.Controles.Label lblSubtotal;
        private Winforms.Controles.Label txtSubtotal;
        public Winforms.Controles.NumericBox txtExcentos;
        private Winforms.Controles.Label lblGravados;
        private Winforms.Controles.Label lblNoGravados;
        private List<Entidades.Caja> _Cajas = new List<Entidades.Caja>();
        private List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        private Winforms.Controles.Label label8;
        private Winforms.Controles.Label label9;
        public Winforms.Controles.NumericBox txtDescuentoGravados;
        public Winforms.Controles.NumericBox txtICE;
        private Winforms.Controles.Label label12;
        public Winforms.Controles.NumericBox txtDescuentoExcentos;
        private Winforms.Controles.Label Exentos;
        private Winforms.Controles.Label label16;
        private Winforms.Controles.Label txtDescuento;
        private bool Editando = false;
        private bool IsDoubleClick = false;
        private bool Cancel = false;
        private Winforms.Controles.Label label20;
        private Winforms.Controles.Label label21;
        private Winforms.Controles.Label label28;
        private Winforms.Controles.DateBox txtFechaVencimiento;
        private Winforms.Controles.Label label29;
        private Winforms.Controles.Label label22;
        private Winforms.Controles.Button btnFechaVencimiento;
        private Winforms.Controles.Button btnFechaCaducidad;
        public Winforms.Controles.DateBox txtFechaCaducidadReferencia;
        private Winforms.Controles.Label label24;
        private Winforms.Controles.ComboBox cboSustentoTributario;
        private Winforms.Controles.Label label25;
        private Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario grdDetalleDiario;
        private Winforms.Controles.Button btnAgregarRetencion;
        private Winforms.Controles.Label label13;
        private Winforms.Controles.MenuStrip MenuStrip;
        private Winforms.Controles.ToolStripMenuItem mnuCompra;
        private Winforms.Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Winforms.Controles.ToolStripMenuItem mnuGuardar;
        public Winforms.Controles.NumericBox txtSubtotalGravados;
        public Winforms.Controles.NumericBox txtSubtotalNogravados;
        public Winforms.Controles.NumericBox txtSubtotalExcentos;
        private Winforms.Controles.Label label15;
        private Winforms.Controles.Label label17;
        private Winforms.Controles.Label label18;
        private Winforms.Controles.Button btnEgreso;
        private Winforms.Controles.Label label19;
        private Winforms.Controles.ComboBox cboCajas;
        private Winforms.Controles.Label label26;
        private Winforms.Controles.Label lblCaja;
        private Winforms.Controles.Button btnFechaLiquidacion;
        private Winforms.Controles.CheckBox chkEgreso;
        private Winforms.Controles.MaskedTextBox txtSerieReferencia;
        private Winforms.Controles.NumericBox txtNumeroReferencia;
        private Winforms.Controles.TextBox txtAutorizacionReferencia;
        public Winforms.Controles.DateBox txtFechaLiquidacion;
        private Winforms.Controles.CheckBox chkCompraSujetaRetencion;
        private Winforms.Controles.ComboBox cboConceptoRetencionImpuestoRenta;
        private Winforms.Controles.Label txtIVA;
        private Winforms.Controles.Label txtPago;
        public Winforms.Controles.Label txtSaldo;
        private Winforms.Controles.Label txtTotalRetenciones;
        private Winforms.Controles.CheckBox chkNumeracionManual;
        private Winforms.Controles.Label label34;
        private Winforms.Controles.ComboBox cboPuntosEmision;
        private Winforms.Controles.Label label27;
        private Winforms.Controles.CheckBox chkAgregarRetencion;
        public Winforms.Controles.NumericBox txtMontoNoRetenible;
        private Winforms.Controles.Label label30;
        public Winforms.Controles.ComboBox cboTipoCompraSujetaRetencion;
        private Winforms.Controles.Label label31;
        private Winforms.Controles.Label label32;
        public Winforms.Controles.NumericBox txtNoObjetos;
        private Winforms.Controles.Label label33;
        private Winforms.Controles.Label lblLongitudAutorizacion;
        private Winforms.Controles.Button btnDetalleReembolso;
        private Winforms.Controles.Label label35;
        private Winforms.Controles.ComboBox cboTiposComprobante;
        private Winforms.Controles.CheckBox chkElectronica;
        private bool ComprobanteEgreso = false;
        /// <summary>
        /// Starts true; the second constructor turns it off only around its own direct
        /// ConfigurarEgreso call.
        /// </summary>
        private bool AtenderCambioEgreso = true;
        private Winforms.Controles.Button btnModificarTercero;
        private Winforms.Controles.Label label3;
        public Winforms.Controles.NumericBox txtIRBP;
        private Winforms.Controles.Label label10;
        public Winforms.Controles.NumericBox txtPorcentajeIVA;
        private Winforms.Controles.CheckBox chkIVATurismo;
        private Winforms.Controles.Label label23;
        private Winforms.Controles.CheckBox chkCentroCosto;
        private Winforms.Controles.ComboBox cboCentrosCostos;
        private Winforms.Controles.PictureBox pictureBox1;
        private Winforms.Controles.Label label36;
        private CheckBox chkValidarIdentificacion;
        /// <summary>
        /// Set to the moment the form was created, unless the second constructor replaces it with
        /// the caller's retention emission date.
        /// </summary>
        private System.DateTime FechaEmisionRetencion = System.DateTime.Now;
        private bool FechaRetencion = false;
        /// <summary>
        /// Becomes true only at the end of the second constructor's try block, so it stays false
        /// whenever any pre-fill step throws.
        /// </summary>
        private bool CerrarVentana = false;
        private Winforms.Controles.Button btnEditarRegimen;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region "Inicializadores"

        /// <summary>
        /// Opens a purchase of type documentoId in the given mode, with all dates set to the system
        /// date and the first entry of each type combo selected.
        /// </summary>
        public frmEdicionCompra(int documentoId, Modo modo)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture =
                new System.Globalization.CultureInfo("es-PE");
                // The second argument asks the culture to use user overrides; the short pattern is
                // then forced to day/month/four-digit year and both thread cultures get this
                // instance, so later ToShortDateString calls and date parsing use that pattern.
                System.Globalization.CultureInfo cultureInfo = new
                System.Globalization.CultureInfo("es-PE", true);
                cultureInfo.DateTimeFormat.DateSeparator = "/";
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

                _Compra = new Negocio.Compras.Compra(documentoId, 58);

                _Compra.AsignarModo(modo);
                _Compra.DocumentoId = documentoId;
                _Compra.CalcularEgreso = false;

                // If validation fails, the method returns before InitializeComponent, so no
                // controls exist; Valid is the only sign of that.
                Valid = Validaciones.Get().Compra();
                if (!Valid) return;

                // Every control access below needs the controls this call creates.
                InitializeComponent();

                // Gives the journal grid the same Compra instance, so grid edits and form edits
                // act on one purchase.
                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);

                //Aqui consulto los puntos de emision
                this.ConsultarPuntosEmision();

                // The combos must be filled before the Configurar calls below set SelectedValue on
                // them; a value set on an empty combo would select nothing.
                this.ConsultarConceptosRetencionImpuestoRenta();
                this.ConsultarTipos();
                this.ConsultarFormasPago();
                this.ConsultarSustentosTributarios();
                this.ConsultarCajas();
                this.ConsultarTiposComprobante();

                this.ConfigurarTiposComprobantes();
                // Runs before ConfigurarPuntosEmision and ConfigurarTabText, so their settings of
                // chkNumeracionManual and of the point of issue are applied after the mode
                // defaults.
                this.ConfigurarModos();

                this.ConfigurarPuntosEmision();
                this.ConfigurarCentrosCosto();

                this.ConfigurarTabText();
                // Needs a selected payment method: in add mode ConfigurarModos selected index 0.
                // If the combo has no selection, SelectedValue is null, the ToString call throws,
                // and the catch marks the form invalid.
                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue.ToString()));

                this.ConfigurarCamposDescuentos();
                this.ConfigurarCampos(0);
                // Copies whatever CompraElectronica flag the earlier Configurar steps left on the
                // purchase.
                chkElectronica.Checked = _Compra.CompraElectronica;
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;
                // The date boxes start at the system date from Negocio.Sistema.DateTime rather
                // than the local clock, formatted with the pattern set above.
                txtFechaLiquidacion.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                txtFechaVencimiento.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaCaducidadReferencia.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);
            }
            catch (Exception ex)
            {
                // Any failure marks the form unusable and reports the message; the controls may
                // already be partly set up.
                Valid = false;
                MessageBox.Show(ex.Message,
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Always opens a new purchase and fills it from the received electronic document with the
        /// given access key. It uses the caller's expense and VAT accounts for the first two
        /// journal rows, the given income-tax retention concept and retention date, and the given
        /// cash box for the outflow.
        /// </summary>
        public frmEdicionCompra(int documentoId, ComprobantesElectronicosRecibidos comprobantesElectronicosRecibidos,
            int cuentaContableGastoId, int cuentaContableIVACompraId, int conceptoRetencionImpuestoRentaId, int cajaId, bool fechaRetencion, System.DateTime fechaEmisionRetencion, string concepto)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture =
                new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo cultureInfo = new
                System.Globalization.CultureInfo("es-PE", true);
                cultureInfo.DateTimeFormat.DateSeparator = "/";
                cultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                cultureInfo.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureInfo;
                System.Threading.Thread.CurrentThread.CurrentUICulture = cultureInfo;

                _Compra = new Negocio.Compras.Compra(documentoId, 58);

                // The mode is fixed to add, so ConfigurarModos shows the cash-outflow controls
                // that are used at the end of this constructor.
                _Compra.AsignarModo(Modo.Agregar);
                _Compra.DocumentoId = documentoId;
                _Compra.CalcularEgreso = false;

                Valid = Validaciones.Get().Compra();
                if (!Valid) return;

                InitializeComponent();

                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);

                //Aqui consulto los puntos de emision
                this.ConsultarPuntosEmision();

                this.ConsultarConceptosRetencionImpuestoRenta();
                this.ConsultarTipos();
                this.ConsultarFormasPago();
                this.ConsultarSustentosTributarios();
                this.ConsultarCajas();
                this.ConsultarTiposComprobante();

                this.ConfigurarTiposComprobantes();
                this.ConfigurarModos();

                this.ConfigurarPuntosEmision();
                this.ConfigurarCentrosCosto();

                this.ConfigurarTabText();
                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue.ToString()));

                this.ConfigurarCamposDescuentos();
                this.ConfigurarCampos(0);
                chkElectronica.Checked = _Compra.CompraElectronica;
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;
                txtFechaLiquidacion.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                txtFechaVencimiento.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaCaducidadReferencia.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);

                // Forces the electronic flag on after the copy made just above, whatever the
                // Configurar steps chose.
                chkElectronica.Checked = true;
                // Reads the invoice data by its access key; BuscarTercero then looks up the
                // supplier by the invoice's third-party id, passed as text.
                FacturaElectronicaRecibida f = ComprobantesElectronicos.Get().CargarDatosFactura(comprobantesElectronicosRecibidos.ClaveAcceso);
                this.BuscarTercero(f.TerceroId.ToString(), 0);
                txtFechaEmision.Text = f.FechaEmision.ToShortDateString();
                txtSerieReferencia.Text = f.Serie;
                txtNumeroReferencia.Text = f.Numero.ToString();
                txtAutorizacionReferencia.Text = f.Autorizacion;
                // The amounts are written as plain decimal text, so they use the current culture's
                // number format.
                txtGravados.Text = f.Gravados.ToString();
                txtNoGravados.Text = f.NoGravados.ToString();
                txtConcepto.Text = concepto;
                // Row 0 gets the expense account and the sum of taxed and untaxed amounts; for
                // example, taxed 100 and untaxed 20 put 120 in row 0.
                grdDetalleDiario.AsignarCuenta(0, cuentaContableGastoId);
                grdDetalleDiario.AsignarMonto(0, f.Gravados + f.NoGravados, 0.00M);
                grdDetalleDiario.AsignarCuenta(1, cuentaContableIVACompraId);
                // Converts the text txtIVA holds at this point; text that is empty or can't be
                // parsed throws and goes to the catch below.
                grdDetalleDiario.AsignarMonto(1, Convert.ToDecimal(txtIVA.Text), 0.00M);
                // Kept in fields so the rest of the form can use the retention date the caller
                // chose.
                FechaRetencion = fechaRetencion;
                FechaEmisionRetencion = fechaEmisionRetencion;

                // The comparison ignores case, so "s" also turns on the retention; the balance is
                // recalculated after the retention is set up.
                if (Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("S"))
                {
                    this.ConfigurarRetencion(conceptoRetencionImpuestoRentaId, fechaEmisionRetencion);
                    _Compra.CalcularSaldo();
                }

                // AtenderCambioEgreso is false only while chkEgreso is checked and ConfigurarEgreso runs. If
                // ConfigurarEgreso throws, control goes to the catch and AtenderCambioEgreso stays false.
                AtenderCambioEgreso = false;
                chkEgreso.Checked = true;
                this.ConfigurarEgreso(cajaId);
                AtenderCambioEgreso = true;

                // Reached only when every pre-fill step above succeeded.
                CerrarVentana = true;
            }
            catch (Exception ex)
            {
                // Valid keeps the value from the validation check, and CerrarVentana stays false.
                MessageBox.Show(ex.Message,
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion

        #region "Configuracion"

        /// <summary>
        /// Shows the cost-centre controls only when the parameter is exactly "S"; unlike the other
        /// parameter checks here, case matters. Errors are shown and not rethrown, so the
        /// constructor goes on.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    // A blank entry with id 0 is added after the centres ordered by code, to stand
                    // for no cost centre.
                    CentroCosto centroCostoVacio = new CentroCosto();
                    centroCostoVacio.CentroCostoId = 0;
                    centroCostoVacio.Nombre = "";
                    centroCostoVacio.Tipo = "";
                    centroCostoVacio.Estado = "";
                    centroCostoVacio.Compras = "";
                    centroCostoVacio.Ventas = "";

                    List<CentroCosto> centrosCosto = CentrosCosto.Get().ConsultarOrdenCodigo();
                    centrosCosto.Add(centroCostoVacio);

                    cboCentrosCostos.DataSource = centrosCosto;
                    cboCentrosCostos.DisplayMember = "Nombre";
                    cboCentrosCostos.ValueMember = "CentroCostoId";
                    // The index is set to 0 first, and then SelectedValue 0 moves the selection to
                    // the blank entry; with three real centres, it goes from index 0 to index 3,
                    // unless a real centre also has id 0.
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Only purchase settlements (liquidaciones) are affected; other documents keep their
        /// current electronic flag.
        /// </summary>
        private void ConfigurarElectronica(PuntoEmision puntoEmision)
        {
            if (_Compra.DocumentoId != (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) return;

            // Electronic only when the point of issue has both flags set to "S", in any case; for
            // example, "S" and "N" give false. The purchase and the checkbox are set together so
            // they always agree.
            bool electronica = puntoEmision.ComprobantesElectronicos.ToUpper().Equals("S")
                && puntoEmision.LiquidacionElectronica.ToUpper().Equals("S");

            _Compra.AsignarCompraElectronica(electronica);
            chkElectronica.Checked = electronica;
        }

        /// <summary>
        /// Maps each of the three purchase document kinds to the comprobante type id the code gives
        /// it; any other DocumentoId keeps the Compra's current TipoComprobanteId. The combo then
        /// shows that id, so ConsultarTiposComprobante must have filled it first.
        /// </summary>
        private void ConfigurarTiposComprobantes()
        {
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA) _Compra.AsignarTipoComprobante(1);
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION) _Compra.AsignarTipoComprobante(3);
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA) _Compra.AsignarTipoComprobante(2);

            cboTiposComprobante.SelectedValue = _Compra.TipoComprobanteId;
        }

        /// <summary>
        /// Sets field defaults by mode, then the retention checkboxes by document kind and
        /// parameters. A nota de venta returns early with the electronic flag off; every other
        /// document ends with it on.
        /// </summary>
        private void ConfigurarModos()
        {
            if (_Compra.Modo == Modo.Agregar)
            {
                // In both modes the emission date starts at the system date and time, not the
                // stored one.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                txtNombreProveedor.Focus();
                cboFormasPago.SelectedIndex = 0;
                chkEgreso.Visible = true;
                btnEgreso.Visible = true;
                lblCaja.Visible = true;
                cboCajas.Visible = true;
            }

            if (_Compra.Modo == Modo.Modificar)
            {
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                // In edit mode the numbering fields are enabled and the number box gets focus.
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }

            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
            {
                chkCompraSujetaRetencion.Enabled = false;
                chkCompraSujetaRetencion.Checked = false;
                cboConceptoRetencionImpuestoRenta.Enabled = true;
                chkAgregarRetencion.Enabled = true;
                chkAgregarRetencion.Checked = true;
                // The Tag holds a bool marker on the checkbox: true for notas de venta, false for
                // invoices when invoice retentions are allowed.
                chkCompraSujetaRetencion.Tag = true;
                _Compra.AsignarCompraElectronica(false);
                return;
            }

            chkAgregarRetencion.Checked = true;

            // Any value of Emitir_Retenciones other than "N", in any case, keeps retention
            // checked; only "N" lets the per-document parameters below decide.
            if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
            {
                chkAgregarRetencion.Checked = true;
            }
            else
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    // With retentions off in general but allowed for invoices, the
                    // subject-to-retention box starts enabled and unchecked. Otherwise both boxes
                    // are cleared and the add-retention box can still be re-checked by the user.
                    if (Variables.Parametros.Emitir_Retencion_Facturas_Compra.ToUpper().Equals("S"))
                    {
                        chkCompraSujetaRetencion.Tag = false;
                        chkCompraSujetaRetencion.Enabled = true;
                        chkCompraSujetaRetencion.Checked = false;
                        cboConceptoRetencionImpuestoRenta.Enabled = true;
                    }
                    else
                    {
                        chkCompraSujetaRetencion.Checked = false;
                        chkAgregarRetencion.Checked = false;
                        chkAgregarRetencion.Enabled = true;
                    }
                }

                // A settlement with its own retention parameter not "S" gets both retention boxes
                // cleared, the same way as an invoice.
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION &&
                    !Variables.Parametros.Emitir_Retencion_Liquidaciones_Compra.ToUpper().Equals("S"))
                {
                    chkCompraSujetaRetencion.Checked = false;
                    chkAgregarRetencion.Checked = false;
                    chkAgregarRetencion.Enabled = true;
                }
            }

            _Compra.AsignarCompraElectronica(true);
        }

        /// <summary>
        /// Sets the tab title from the mode and the document kind; in other modes the title is left
        /// as it is. Settlements also get manual numbering enabled.
        /// </summary>
        private void ConfigurarTabText()
        {
            if (_Compra.Modo == Modo.Agregar)
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA) TabText = "Agregar de Factura";
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA) TabText = "Agregar de N/Venta";
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Agregar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }

            if (_Compra.Modo == Modo.Modificar)
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA) TabText = "Modificar Factura";
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA) TabText = "Modificar N/Venta";
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Modificar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts from the main point of issue, then replaces it with the user's point of issue for
        /// this document kind when that id is above 0.
        /// </summary>
        private void ConfigurarPuntosEmision()
        {
            cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;

            // With per-user purchase points turned on, a user's expense (gasto) point of issue for
            // the document kind comes first, and the plain one is used only when no expense point
            // was applied. For example, an invoice with expense id 7 and plain id 4 selects 7, and
            // with expense id 0 it selects 4.
            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
            {
                bool asignadoGasto = false;

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaGastoId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    asignadoGasto = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaGastoId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionGastoId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    asignadoGasto = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionGastoId;
                }
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaGastoId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    asignadoGasto = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaGastoId;
                }

                if (!asignadoGasto)
                {
                    if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;
                    if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                    if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }

                // Setting SelectedValue raises the change event only when the index really
                // changes; this direct call makes the handler run for the final selection even
                // when it didn't. The handler must accept null event arguments.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {
                // Without per-user points, the expense ids are not used.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;

                // Writes the user's settlement point-of-issue id to the log before it is applied.
                Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;

                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
        }

        #endregion
    }
}
