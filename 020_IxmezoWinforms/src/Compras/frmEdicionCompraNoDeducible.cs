/*
 * Edits a purchase recorded as non-deductible: a factura, liquidación or nota de venta, chosen by
 * the document id. Both constructors set the thread culture to a dd/MM/yyyy variant of es-PE and
 * build the shared Compra business object. They then run a purchase validation and, only if it
 * passes, create the controls, query the lookups and run the Configurar steps in a fixed order.
 * The second constructor also prefills the form from a received electronic invoice, posts two
 * diary-grid lines, may configure a retention, and checks the egreso for a given caja. The
 * Configurar methods read system parameters and the user's emission points to decide which
 * controls are visible, enabled or checked, and which tipo de comprobante and punto de emisión
 * apply.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Compras;
using Ixmezo.Negocio.Inventario;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Reportes;
using Ixmezo.Utilitarios;
using Ixmezo.Winforms.Formularios;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ComprobantesElectronicos = Ixmezo.Negocio.ComprobantesElectronicos;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionCompraNoDeducible : Ixmezo.Winforms.Formularios.Maestro
    {
        #region Variables

        /// <summary>
        /// The purchase being edited. Every Configurar step reads its DocumentoId and Modo, and the
        /// diary grid is handed this same instance.
        /// </summary>
        Ixmezo.Negocio.Compras.Compra _Compra;
               
        bool Editando;
        bool IsDoubleClick;
        bool Cancel;
        bool ComprobanteEgreso;
        /// <summary>
        /// Set from the second constructor's fechaRetencion argument. FechaEmisionRetencion below
        /// is set there too; otherwise it keeps the moment the form object was created.
        /// </summary>
        bool FechaRetencion;
        /// <summary>
        /// False by default. It becomes true only as the last step of a successful
        /// electronic-invoice prefill, so any exception during that prefill leaves it false.
        /// </summary>
        bool CerrarVentana;
        List<Ixmezo.Entidades.Caja> _Cajas = new List<Ixmezo.Entidades.Caja>();
        List<PuntoEmision> _PuntosEmision = new List<PuntoEmision>();
        BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Gates handling of egreso changes. It starts true, and the second constructor lowers it
        /// around its own egreso setup.
        /// </summary>
        bool AtenderCambioEgreso = true;
        System.DateTime FechaEmisionRetencion = System.DateTime.Now;

        #endregion

        #region Controles

        private System.ComponentModel.IContainer components;
        private Ixmezo.Winforms.Controles.Button btnBuscaProveedor;
        private Ixmezo.Winforms.Controles.Button btnCalendario;
        private Ixmezo.Winforms.Controles.Label lblNumero;
        public Ixmezo.Winforms.Controles.NumericBox txtNumero;
        private Ixmezo.Winforms.Controles.Label label7;
        public Ixmezo.Winforms.Controles.TextBox txtNombreProveedor;
        public Ixmezo.Winforms.Controles.DateBox txtFechaEmision;
        public Ixmezo.Winforms.Controles.TextBox txtConcepto;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        private Ixmezo.Winforms.Controles.Label label4;
        public Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        private Ixmezo.Winforms.Controles.Label label11;
        public Ixmezo.Winforms.Controles.ComboBox cboFormasPago;
        private Ixmezo.Winforms.Controles.Label label1;
        private Ixmezo.Winforms.Controles.Label label6;
        private Ixmezo.Winforms.Controles.Label lblTipoProveedor;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        public Ixmezo.Winforms.Controles.ComboBox cboTiposCompra;
        private Ixmezo.Winforms.Controles.Label label14;
        private Ixmezo.Winforms.Controles.Label label2;
        public Ixmezo.Winforms.Controles.NumericBox txtGravados;
        public Ixmezo.Winforms.Controles.Label txtTotal;
        public Ixmezo.Winforms.Controles.NumericBox txtNoGravados;
        private Ixmezo.Winforms.Controles.Label lblSubtotal;
        private Ixmezo.Winforms.Controles.Label txtSubtotal;
        public Ixmezo.Winforms.Controles.NumericBox txtExcentos;
        private Ixmezo.Winforms.Controles.Label lblGravados;
        private Ixmezo.Winforms.Controles.Label lblNoGravados;
        private Ixmezo.Winforms.Controles.Label label8;
        private Ixmezo.Winforms.Controles.Label label9;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtICE;
        private Ixmezo.Winforms.Controles.Label label12;
        public Ixmezo.Winforms.Controles.NumericBox txtDescuentoExcentos;
        private Ixmezo.Winforms.Controles.Label Exentos;
        private Ixmezo.Winforms.Controles.Label label16;
        private Ixmezo.Winforms.Controles.Label txtDescuento;
        private Ixmezo.Winforms.Controles.Label label20;
        private Ixmezo.Winforms.Controles.Label label21;
        private Ixmezo.Winforms.Controles.Label label28;
        private Ixmezo.Winforms.Controles.DateBox txtFechaVencimiento;
        private Ixmezo.Winforms.Controles.Label label29;
        private Ixmezo.Winforms.Controles.Label label22;
        private Ixmezo.Winforms.Controles.Button btnFechaVencimiento;
        private Ixmezo.Winforms.Controles.Button btnFechaCaducidad;
        public Ixmezo.Winforms.Controles.DateBox txtFechaCaducidadReferencia;
        private Ixmezo.Winforms.Controles.Label label24;
        private Ixmezo.Winforms.Controles.ComboBox cboSustentoTributario;
        private Ixmezo.Winforms.Controles.Label label25;
        private Ixmezo.Winforms.Controles.Label label5;
        private Ixmezo.Winforms.Contabilidad.grdDetalleComprobanteDiario grdDetalleDiario;
        private Ixmezo.Winforms.Controles.Button btnAgregarRetencion;
        private Ixmezo.Winforms.Controles.Label label13;
        private Ixmezo.Winforms.Controles.MenuStrip MenuStrip;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuCompra;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuAgregarProveedor;
        private Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        public Ixmezo.Winforms.Controles.NumericBox txtSubtotalGravados;
        public Ixmezo.Winforms.Controles.NumericBox txtSubtotalNogravados;
        public Ixmezo.Winforms.Controles.NumericBox txtSubtotalExcentos;
        private Ixmezo.Winforms.Controles.Label label15;
        private Ixmezo.Winforms.Controles.Label label17;
        private Ixmezo.Winforms.Controles.Label label18;
        private Ixmezo.Winforms.Controles.Button btnEgreso;
        private Ixmezo.Winforms.Controles.Label label19;
        private Ixmezo.Winforms.Controles.ComboBox cboCajas;
        public Ixmezo.Winforms.Controles.DateBox txtFechaLiquidacion;
        private Ixmezo.Winforms.Controles.Label label26;
        private Ixmezo.Winforms.Controles.Label lblCaja;
        private Ixmezo.Winforms.Controles.Button btnFechaLiquidacion;
        private Ixmezo.Winforms.Controles.CheckBox chkEgreso;
        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieReferencia;
        private Ixmezo.Winforms.Controles.NumericBox txtNumeroReferencia;
        private Ixmezo.Winforms.Controles.TextBox txtAutorizacionReferencia;
        private Ixmezo.Winforms.Controles.CheckBox chkCompraSujetaRetencion;
        private Ixmezo.Winforms.Controles.ComboBox cboConceptoRetencionImpuestoRenta;
        private Ixmezo.Winforms.Controles.Label txtIVA;
        private Ixmezo.Winforms.Controles.Label txtPago;
        public Ixmezo.Winforms.Controles.Label txtSaldo;
        private Ixmezo.Winforms.Controles.Label txtTotalRetenciones;
        private Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        private Ixmezo.Winforms.Controles.Label label34;
        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        private Ixmezo.Winforms.Controles.Label label27;
        private Ixmezo.Winforms.Controles.CheckBox chkAgregarRetencion;
        public Ixmezo.Winforms.Controles.NumericBox txtMontoNoRetenible;
        private Ixmezo.Winforms.Controles.Label label30;
        public Ixmezo.Winforms.Controles.ComboBox cboTipoCompraSujetaRetencion;
        private Ixmezo.Winforms.Controles.Label label31;
        private Ixmezo.Winforms.Controles.Label label32;
        public Ixmezo.Winforms.Controles.NumericBox txtNoObjetos;
        private Ixmezo.Winforms.Controles.Label label33;
        private Ixmezo.Winforms.Controles.Label lblLongitudAutorizacion;
        private Ixmezo.Winforms.Controles.Button btnDetalleReembolso;
        private Ixmezo.Winforms.Controles.Label label35;
        private Ixmezo.Winforms.Controles.ComboBox cboTiposComprobante;
        private Ixmezo.Winforms.Controles.CheckBox chkElectronica;
        private Ixmezo.Winforms.Controles.Button btnModificarTercero;
        private Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.NumericBox txtIRBP;
        private Ixmezo.Winforms.Controles.Label label10;
        public Ixmezo.Winforms.Controles.NumericBox txtPorcentajeIVA;
        private Ixmezo.Winforms.Controles.CheckBox chkIVATurismo;
        private Ixmezo.Winforms.Controles.Label label23;
        private Ixmezo.Winforms.Controles.CheckBox chkCentroCosto;
        private Ixmezo.Winforms.Controles.ComboBox cboCentrosCostos;
        private Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        private Ixmezo.Winforms.Controles.Label label36;
        private System.Windows.Forms.CheckBox chkValidarIdentificacion;
        private Ixmezo.Winforms.Controles.Button btnEditarRegimen;
        public Ixmezo.Winforms.Controles.NumericBox txtGravadosDiferenciado;
        private Ixmezo.Winforms.Controles.Label label37;
        private Ixmezo.Winforms.Controles.Label label38;
        public Ixmezo.Winforms.Controles.NumericBox txtIVADiferenciado;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the form for the given document type in the mode the caller passes. If the
        /// purchase validation fails, it returns before InitializeComponent, so every control field
        /// stays null. Any exception during setup is shown in a message box instead of propagating,
        /// which can leave the form partly configured.
        /// </summary>
        public frmEdicionCompraNoDeducible(int documentoId, Modo modo)
        {
            try
            {
                // The culture is first plain es-PE, then replaced by a copy with user overrides
                // whose dates use "/" and dd/MM/yyyy. With it, the fifth of March prints as 05/03
                // followed by the four-digit year, and every ToShortDateString and Convert call on
                // this thread uses it.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo Dtf = new System.Globalization.CultureInfo("es-PE", true);
                Dtf.DateTimeFormat.DateSeparator = "/";
                Dtf.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                // hh and tt give a 12-hour clock with an AM/PM designator.
                Dtf.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = Dtf;
                Thread.CurrentThread.CurrentUICulture = Dtf;
                this._Compra = new Ixmezo.Negocio.Compras.Compra(documentoId, 58);
                this._Compra.AsignarModo(modo);
                this._Compra.DocumentoId = documentoId;
                _Compra.CalcularEgreso = false;
                // Valid is a property of the base form; when it is false, nothing below runs.
                Valid = Validaciones.Get().Compra();

                if (!Valid)
                    return;

                InitializeComponent();
                // The grid gets this form's Compra before the lookups load and again at the end of
                // setup.
                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);
                // The lookup queries run first, because the Configurar steps after them select
                // entries by value in combos such as cboTiposComprobante, cboFormasPago and
                // cboPuntosEmision.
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

                // The forma de pago is read as the combo's selected value, converted to text and
                // then to int. In insert mode ConfigurarModos has already selected index 0. With
                // no selection, SelectedValue is null, the call throws, and the catch reports it.
                _Compra.AsignarFormaPago(Convert.ToInt32(cboFormasPago.SelectedValue.ToString()));

                ConfigurarCamposDescuentos();
                ConfigurarCampos(0);

                // Copies into the checkbox the electronic flag that the earlier steps left on the
                // purchase; ConfigurarModos sets it true for every document type except notas de
                // venta.
                chkElectronica.Checked = this._Compra.CompraElectronica;

                // Setting index 0 needs at least one item in each combo; an empty combo makes the
                // assignment throw.
                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;

                // All three date boxes start at the system date from
                // Ixmezo.Negocio.Sistema.DateTime, written as dd/MM/yyyy by the culture set above.
                txtFechaLiquidacion.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaVencimiento.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaCaducidadReferencia.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                // Binds and configures the grid a second time, now that forma de pago and the
                // fields are set.
                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens in insert mode for a received electronic invoice. The caller supplies the expense
        /// and IVA accounts for the diary lines, the income-tax retention concept, the caja for the
        /// egreso, the retention date settings and the concept text. It runs the same setup as the
        /// first constructor first, so the invoice values overwrite defaults set there, such as the
        /// emission date.
        /// </summary>
        public frmEdicionCompraNoDeducible(int documentoId, Ixmezo.Clases.ComprobantesElectronicosRecibidos comprobantesElectronicosRecibidos, int cuentaContableGastoId, int cuentaContableIVACompraId, int conceptoRetencionImpuestoRentaId, int cajaId, bool fechaRetencion, System.DateTime fechaEmisionRetencion, string concepto)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                System.Globalization.CultureInfo Dtf = new System.Globalization.CultureInfo("es-PE", true);
                Dtf.DateTimeFormat.DateSeparator = "/";
                Dtf.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                Dtf.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                Thread.CurrentThread.CurrentCulture = Dtf;
                Thread.CurrentThread.CurrentUICulture = Dtf;
                this._Compra = new Ixmezo.Negocio.Compras.Compra(documentoId, 58);
                this._Compra.AsignarModo(Modo.Insertar);
                this._Compra.DocumentoId = documentoId;
                _Compra.CalcularEgreso = false;
                Valid = Validaciones.Get().Compra();

                if (!Valid)
                    return;

                InitializeComponent();
                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);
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

                chkElectronica.Checked = this._Compra.CompraElectronica;

                cboTipoCompraSujetaRetencion.SelectedIndex = 0;
                cboTiposCompra.SelectedIndex = 0;
                chkNumeracionManual.Enabled = true;

                txtFechaLiquidacion.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaVencimiento.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                txtFechaCaducidadReferencia.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

                grdDetalleDiario.Compra = _Compra;
                grdDetalleDiario.ConfigurarControles(true, false);

                // Forces the electronic checkbox on, whatever the emission-point setup chose.
                chkElectronica.Checked = true;

                // The invoice data is looked up by its access key through the
                // ComprobantesElectronicos alias.
                FacturaElectronicaRecibida facturaElectronicaRecibida = ComprobantesElectronicos.Get().CargarDatosFactura(comprobantesElectronicosRecibidos.ClaveAcceso);

                // The provider is searched by the invoice's TerceroId turned into text, with 0 as
                // the second argument.
                BuscarTercero(facturaElectronicaRecibida.TerceroId.ToString(),0);
                txtFechaEmision.Text = facturaElectronicaRecibida.FechaEmision.ToShortDateString();
                txtSerieReferencia.Text = facturaElectronicaRecibida.Serie;
                txtNumeroReferencia.Text = facturaElectronicaRecibida.Numero.ToString();
                txtAutorizacionReferencia.Text = facturaElectronicaRecibida.Autorizacion;
                // Gravados and NoGravados are converted to text with the es-PE culture set above.
                txtGravados.Text = facturaElectronicaRecibida.Gravados.ToString();
                txtNoGravados.Text = facturaElectronicaRecibida.NoGravados.ToString();
                txtConcepto.Text = concepto;


                // Row 0 gets the expense account with gravados plus no gravados as its first
                // amount and zero as its second. For example, 100 gravados and 20 no gravados put
                // 120 on this line.
                grdDetalleDiario.AsignarCuenta(0, cuentaContableGastoId);
                grdDetalleDiario.AsignarMonto(0, facturaElectronicaRecibida.Gravados + facturaElectronicaRecibida.NoGravados, 0.00m);
                grdDetalleDiario.AsignarCuenta(1, cuentaContableIVACompraId);
                // Row 1 gets the IVA account and whatever the txtIVA label shows at this point,
                // parsed by Convert.ToDecimal with the es-PE culture. A label that does not parse
                // throws, and the prefill stops in the catch.
                grdDetalleDiario.AsignarMonto(1, Convert.ToDecimal(txtIVA.Text), 0.00m);

                FechaRetencion = fechaRetencion;
                FechaEmisionRetencion = fechaEmisionRetencion;

                // Only when Emitir_Retenciones is "S", in any case, is the retention configured
                // with the given concept and date; the balance is then recalculated so that it
                // includes it.
                if (Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("S"))
                {
                    ConfigurarRetencion(conceptoRetencionImpuestoRentaId, fechaEmisionRetencion);
                    this._Compra.CalcularSaldo();
                }

                // AtenderCambioEgreso is false only while the egreso is checked and configured for cajaId, and
                // goes back to true after. If ConfigurarEgreso throws, the catch leaves it false.
                AtenderCambioEgreso = false;
                chkEgreso.Checked = true;
                ConfigurarEgreso(cajaId);
                AtenderCambioEgreso = true;
                // Reached only when every step above succeeded.
                CerrarVentana = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// When Gestionar_Centros_Costos equals "S", it loads cost centres ordered by code, appends
        /// a blank entry and shows the controls with the box checked; otherwise it hides, disables
        /// and unchecks them. The comparison does not use ToUpper, so a lowercase "s" counts as
        /// off. Errors are reported in a message box.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    CentroCosto centroCosto = new CentroCosto();
                    centroCosto.CentroCostoId = 0;
                    centroCosto.Nombre = "";
                    centroCosto.Tipo = "";
                    centroCosto.Estado = "";
                    centroCosto.Compras = "";
                    centroCosto.Ventas = "";

                    List<CentroCosto> lista = new List<CentroCosto>();
                    lista = CentrosCosto.Get().ConsultarOrdenCodigo();
                    // The blank placeholder goes at the end of the list, after every queried
                    // centre.
                    lista.Add(centroCosto);

                    cboCentrosCostos.DataSource = lista;

                    cboCentrosCostos.DisplayMember = "Nombre";
                    cboCentrosCostos.ValueMember = "CentroCostoId";
                    // Index 0 first selects the first queried centre. SelectedValue 0 then moves
                    // to the first entry with CentroCostoId 0, which is the placeholder unless a
                    // queried centre also has id 0. If the query is empty, the placeholder is the
                    // only item.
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
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Acts only on liquidaciones; other document types are left unchanged. The purchase and
        /// the checkbox become electronic only when the emission point has both
        /// ComprobantesElectronicos and LiquidacionElectronica set to "S", in any case; otherwise
        /// both are set to non-electronic.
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
        /// Maps the document id to a tipo comprobante id and then selects that id in the combo. For
        /// a document id matching none of the three, the combo shows whatever TipoComprobanteId the
        /// Compra already had.
        /// </summary>
        private void ConfigurarTiposComprobantes()
        {
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                _Compra.AsignarTipoComprobante(1); // Tipo: Comprobante Factura

            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                _Compra.AsignarTipoComprobante(3); // Tipo: Comprobante Liquidación

            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                _Compra.AsignarTipoComprobante(2); // Tipo: Comprobante Documento

            cboTiposComprobante.SelectedValue = _Compra.TipoComprobanteId;        
        }

        /// <summary>
        /// Sets mode-specific controls first, then the retention defaults and the electronic flag
        /// for the document type.
        /// </summary>
        private void ConfigurarModos()
        {
            if (this._Compra.Modo == Modo.Insertar)
            {
                // Both modes overwrite the emission date with the current system date and time;
                // the second constructor later replaces it with the invoice date.
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                txtNombreProveedor.Focus();
                cboFormasPago.SelectedIndex = 0;
                chkEgreso.Visible = true;
                btnEgreso.Visible = true;
                lblCaja.Visible = true;
                // The egreso and caja controls are made visible only in insert mode.
                cboCajas.Visible = true;
            }

            if (this._Compra.Modo == Modo.Modificar)
            {
                txtFechaEmision.Text = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora().ToString();
                // In modify mode the emission point, serie and número become editable, and focus
                // goes to the número.
                cboPuntosEmision.Enabled = true;
                txtSerie.Enabled = true;
                txtNumero.Enabled = true;
                txtNumero.Focus();
            }

            // A nota de venta always starts with the retention box checked, the concept combo
            // enabled and Tag true on chkCompraSujetaRetencion, and it is never electronic.
            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
            {
                chkCompraSujetaRetencion.Checked = false;
                cboConceptoRetencionImpuestoRenta.Enabled = true;
                chkAgregarRetencion.Checked = true;
                chkCompraSujetaRetencion.Tag = true;
                _Compra.AsignarCompraElectronica(false);
            }
            else
            {
                // For other document types chkAgregarRetencion starts checked. It stays checked
                // unless Emitir_Retenciones is "N", in which case the factura and liquidación
                // parameters below may clear it.
                this.chkAgregarRetencion.Checked = true;

                if (!Variables.Parametros.Emitir_Retenciones.ToUpper().Equals("N"))
                {
                    this.chkAgregarRetencion.Checked = true;
                }
                else
                {
                    // With retentions off globally, a factura can still choose a retention when
                    // Emitir_Retencion_Facturas_Compra is "S"; otherwise both retention boxes are
                    // cleared.
                    if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    {
                        if (Variables.Parametros.Emitir_Retencion_Facturas_Compra.ToUpper().Equals("S"))
                        {
                            chkCompraSujetaRetencion.Tag = false;
                            chkCompraSujetaRetencion.Enabled = true;
                            this.chkCompraSujetaRetencion.Checked = false;
                            this.cboConceptoRetencionImpuestoRenta.Enabled = true;
                        }
                        else
                        {
                            this.chkCompraSujetaRetencion.Checked = false;
                            this.chkAgregarRetencion.Checked = false;
                        }
                    }

                    if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                    {  
                        // A liquidación has both boxes cleared unless
                        // Emitir_Retencion_Liquidaciones_Compra is "S"; with "S" the checked state
                        // set above remains.
                        if (!Variables.Parametros.Emitir_Retencion_Liquidaciones_Compra.ToUpper().Equals("S"))
                        {
                            this.chkCompraSujetaRetencion.Checked = false;
                            this.chkAgregarRetencion.Checked = false;
                        }                                          
                    }
                }

                // Facturas and liquidaciones are marked electronic here, before
                // ConfigurarPuntosEmision runs the emission-point handler.
                _Compra.AsignarCompraElectronica(true);
            }
        }

        /// <summary>
        /// Sets the tab caption from the mode and document type, and enables manual numbering for
        /// liquidaciones. For any other mode or document, the caption stays as it was.
        /// </summary>
        private void ConfigurarTabText()
        {
            if (this._Compra.Modo == Modo.Insertar)
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    TabText = "Agregar de Factura (No Deducible)";

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    TabText = "Agregar de N/Venta";

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Agregar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }

            if (this._Compra.Modo == Modo.Modificar)
            {
                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    TabText = "Modificar Factura";

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    TabText = "Modificar N/Venta";

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    TabText = "Modificar Liquidación";
                    chkNumeracionManual.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Chooses the punto de emisión in three passes: the principal point, then the user's
        /// points for this document type, and finally the Punto_Emision_Compras_No_Deducibles
        /// parameter. Because that parameter is assigned last, it decides the final selection.
        /// </summary>
        private void ConfigurarPuntosEmision()
        {
            cboPuntosEmision.SelectedValue = Variables.PuntoEmisionPrincipal.PuntoEmisionId;

            if (Variables.Parametros.Asignar_PuntoEmision_Usuario_Compra.ToUpper().Equals("S"))
            {
                // This local flag only records whether a
                // gasto-specific point was applied, so the general purchase points below are tried
                // only when none was.
                bool puntoGastoAsignado = false;

                // Each check needs an id above zero and a matching document type; an id of zero or
                // less leaves the previous selection in place. For example, a liquidación whose
                // user has gasto id 0 and general id 7 ends this branch on point 7.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaGastoId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                {
                    puntoGastoAsignado = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaGastoId;
                }

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionGastoId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                {
                    puntoGastoAsignado = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionGastoId;
                }

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaGastoId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    puntoGastoAsignado = true;
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaGastoId;
                }

                if (!puntoGastoAsignado)
                {
                    if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;

                    if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;

                    if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                        cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;
                }

                // Calling the handler directly runs its setup for the current selection even when
                // the assignment left the index unchanged and so raised no SelectedIndexChanged
                // event. It passes null as the EventArgs.
                cboPuntosEmision_SelectedIndexChanged(this, null);
            }
            else
            {
                // Without the per-user parameter, only the general purchase points apply and the
                // gasto-specific ones are not consulted.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA)
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraFacturaId;

                // Writes the user's liquidación point id to the log as text.
                Log.Escribir(Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId.ToString());

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId>0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION)
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraLiquidacionId;

                if (Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId > 0 && _Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionCompraNotaVentaId;

                cboPuntosEmision_SelectedIndexChanged(this, null);
            }

            // Replaces any selection made above with the non-deductible purchases parameter and
            // runs the handler again, so the handler is called twice each time this method runs.
            cboPuntosEmision.SelectedValue = Variables.Parametros.Punto_Emision_Compras_No_Deducibles;
            cboPuntosEmision_SelectedIndexChanged(this, null);
        }
        #endregion
    }
}
