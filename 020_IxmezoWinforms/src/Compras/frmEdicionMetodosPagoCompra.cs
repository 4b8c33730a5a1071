/*
 * A modal form for editing how a purchase is paid, together with its withholding, voucher type,
 * warehouse, farm, certification and production-order settings. The constructor takes a Compra,
 * keeps it in _Compra, and then runs a fixed sequence of loading steps. Those steps fill lookup
 * combos, decide which controls are visible from Variables.Parametros flags compared against "S",
 * and copy purchase values into controls. Every helper reads or writes that one shared _Compra
 * object. Payment-method dialogs write their results back into it, after which
 * ConfigurarDatosCompra is called again. The two payment grids are bound to _Compra.Egreso lists
 * through binding sources, and most steps report exceptions in a message box instead of rethrowing
 * them.
 */
#region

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
using Ixmezo.Negocio.Produccion;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Ventas;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Controles;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using Compra = Ixmezo.Negocio.Compras.Compra;
using Label = Ixmezo.Winforms.Controles.Label;
using GroupBox = Ixmezo.Winforms.Controles.GroupBox;
using PictureBox = Ixmezo.Winforms.Controles.PictureBox;
using TabPage = Ixmezo.Winforms.Controles.TabPage;
using TabControl = Ixmezo.Winforms.Controles.TabControl;
using Button = Ixmezo.Winforms.Controles.Button;
using CheckBox = Ixmezo.Winforms.Controles.CheckBox;
using TextBox = Ixmezo.Winforms.Controles.TextBox;
using ComboBox = Ixmezo.Winforms.Controles.ComboBox;
using DataGridView = Ixmezo.Winforms.Controles.DataGridView;
using ContextMenuStrip = Ixmezo.Winforms.Controles.ContextMenuStrip;
using DataGridViewTextBoxColumn = Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn;
using MaskedTextBox = Ixmezo.Winforms.Controles.MaskedTextBox;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;
using Panel = System.Windows.Forms.Panel;

#endregion

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionMetodosPagoCompra : Modal
    {
        private Label label32;
        public Label txtTotalRetenciones;
        private Label label29;
        private Label label28;
        private GroupBox grpFacturaCompra;
        private Label label27;
        private Label label26;
        private Label label25;
        private PictureBox pictureBox2;
        private Label label24;
        private TabPage tabPago;
        private TabControl tabControl1;
        public DateBox txtFechaCaducidadReferencia;
        private Button btnFechaVencimiento;
        private Button btnFechaCaducidad;
        private Label label22;
        private Label label7;
        private Label txtTotalFactura;
        public DateBox txtFechaContabilizacion;
        private Label label6;
        private Label label16;
        private GroupBox groupBox3;
        private Button btnDiferir;
        private CheckBox chkDiferir;
        private TextBox txtConcepto;
        public Label txtPagosPrevios;
        public Label txtSaldo;
        private DateBox txtFechaVencimiento;
        private Button btnPagosCreditos;
        private Label label15;
        private Label label12;
        private Label label14;
        private Label label13;
        private Button btncancelar;
        private Button btnAceptar;
        private Label label1;
        private CheckBox chkRecibirProductos;
        private ComboBox cboBodegas;
        private NumericBox txtMontoEfectivo;
        private NumericBox txtMontoCheque;
        private TabPage tabMetodoPago;
        public DataGridView grdDetallePago;
        private ContextMenuStrip mnuTipoPago;
        private ToolStripMenuItem mnuAgregar;
        private ToolStripMenuItem mnuEliminar;
        private ComboBox cboSustentoTributario;
        private Label label8;
        private CheckBox chkContabilizar;
        private Button btnAgregarMetodoPago;
        private DataGridViewTextBoxColumn grcTipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaVencimientoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCuentaCorrientePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;
        private DataGridViewTextBoxColumn grcCuentaContablePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;
        private Label label9;
        private Label label2;
        public DataGridView grdDetalleCancelacion;
        private Button btnAgregarCancelacion;
        private ContextMenuStrip mnuCancelacion;
        private ToolStripMenuItem mnuAgregarCancelacion;
        private ToolStripMenuItem mnuEliminarCancelacion;
        private DataGridViewTextBoxColumn grcTipoCancelacion;
        private DataGridViewTextBoxColumn grcConcepto;
        private DataGridViewTextBoxColumn grcCuentaContableCancelacion;
        private DataGridViewTextBoxColumn grcMontoCancelacion;
        private CheckBox chkPagar;
        private MaskedTextBox txtSerieReferencia;
        private NumericBox txtNumeroReferencia;
        private TextBox txtAutorizacionReferencia;
        private TabPage tabRetenciones;
        private TextBox txtTotalRetencionImpuestoRenta;
        private TextBox txtTotalRetencionImpuesto;
        private Label label30;
        private Label label31;
        private DataGridView grdDetalle;
        private DataGridViewTextBoxColumn grcCodigoConceptoRetencionImpuestoRenta;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreConceptoRetencionImpuestoRenta;
        private DataGridViewTextBoxColumn grcPorcentaje;
        private DataGridViewTextBoxColumn grcMonto;
        private DataGridViewTextBoxColumn grcValor;
        private GroupBox groupBox1;
        private CheckBox chkCambiarNumeroRetencion;
        private NumericBox txtNumeroRetencion;
        private Label label34;
        private ComboBox cboPuntosEmision;
        public TextBox txtSerieRetencion;
        private Label lblReferencia;
        private Label label5;
        public TextBox txtAutorizacionRetencion;
        private Label label21;
        private NumericBox txtPorcentajeRetencionBienes;
        private NumericBox txtPorcentajeRetencionServicios;
        private TextBox txtValorRetencionBienes;
        private TextBox txtValorRetencionServicios;
        private TextBox txtImpuestoBienes;
        private TextBox txtImpuestoServicios;
        private Label label20;
        private Label label18;
        private Label label19;
        private Label label3;
        private Label label4;
        private Label lblLongitudAutorizacion;
        private ArrayList Cuotas = new ArrayList();
        private List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();
        private List<MotivoMovimientoCaja> _MotivosMovimientosCaja = new List<MotivoMovimientoCaja>();
        /// <summary>
        /// Replaced in the constructor by the purchase passed in, so every helper below works on
        /// the caller's object rather than this initial empty one.
        /// </summary>
        private Compra _Compra = new Compra();
        private BindingSource _BindingSourceRetenciones = new BindingSource();
        private GroupBox grpFinca;
        private TextBox txtNombreFinca;
        private Label label11;
        private TextBox txtCodigoFinca;
        private Label label10;
        private Label label17;
        private ComboBox cboCertificaciones;
        private CheckBox chkCambiarPuntoEmision;
        public DateBox txtFechaRetencionImpuesto;
        /// <summary>
        /// Bound in ConsultarDetalleEgreso to _Compra.Egreso.DetalleCancelacion and used as the
        /// data source of grdDetalleCancelacion.
        /// </summary>
        private BindingSource _BindingSourceDetalleCancelacion = new BindingSource();
        /// <summary>
        /// Bound in ConsultarDetalleEgreso to _Compra.Egreso.DetallePago; grdDetallePago reads its
        /// rows through it, so grid row indexes follow that list's order.
        /// </summary>
        private BindingSource _BindingSourcePagos = new BindingSource();
        private bool CalcularRetencion = true;
        private bool Editando = false;
        private bool IsDoubleClick = false;
        private Label lblOrdenProduccion;
        private ComboBox cboOrdenesProduccion;
        /// <summary>
        /// Stays false during the earlier loading steps and is set to true just before the first
        /// deliberate call to GenerarNumeroAutorizacionReferencia. Any call to that method made
        /// while the form is still loading therefore does nothing.
        /// </summary>
        private bool GenerarAutorizacion = false;
        private CheckBox chkPorcentaje;
        private Label label33;
        public TextBox txtNombreConceptoRetencionImpuestoRenta;
        private int _ConceptoRetencionImpuestoRentaId = 0;
        private Label label35;
        private Label label36;
        private NumericBox txtBaseImponibleImpuestoRenta;
        private NumericBox txtPorcentajeRetencionImpuestoRenta;
        private Label label37;
        private TextBox txtValorRetencionImpuestoRenta;
        private Button btnAgregarConceptoRetencionImpuestoRenta;
        public TextBox txtCodigoConceptoRetencionImpuestoRenta;
        private Label label38;
        private Label label39;
        private Button btnQuitarImpuestoRenta;
        private Label label23;
        private Button btnCalendario;
        private CheckBox chkElectronica;
        private Button btnValidar;
        private TextBox txtTerceroValidado;
        private Panel pnlValidacionTercero;
        private Label label40;
        private ComboBox cboTiposComprobante;
        private CheckBox chkValidarIVA;
        private Label label41;
        private Label label42;
        private Label label43;
        private NumericBox lblSaldo;
        private NumericBox lblCheque;
        private NumericBox lblEfectivo;
        private CheckBox chkRetencionRentaMontoCero;
        private Button btnEditarEstado;
        private System.Windows.Forms.CheckBox chkValidarIdentificacion;
        private System.Windows.Forms.CheckBox chkValidar;
        private System.Windows.Forms.CheckBox chkNumeracionManual;
        private IContainer components = null;

        /// <summary>
        /// The order of the calls matters: InitializeComponent must run before any control is
        /// touched, each lookup combo is filled before its selected value is set, and
        /// ConsultarTiposComprobante must fill cboTiposComprobante before
        /// ConfigurarTiposComprobantes selects a value in it.
        /// </summary>
        public frmEdicionMetodosPagoCompra(Compra compra)
        {
            // Any exception raised by a loading step that is not caught inside that step ends the
            // remaining steps and is shown in a message box, yet the form is still created and can
            // still be displayed.
            try
            {
                // The settings apply to the whole current thread, the UI thread, so every date
                // parsed or formatted on it afterwards uses dd/MM/yyyy with "/" as the separator,
                // not only the dates in this form.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-PE");
                var culture = new CultureInfo("es-PE", true);
                culture.DateTimeFormat.DateSeparator = "/";
                culture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                culture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";
                // The customized culture replaces the plain one assigned above, and it is applied
                // to both CurrentCulture and CurrentUICulture.
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
                _Compra = compra;
                // Set on the passed purchase before any loading step runs, so the flag starts
                // false for this editing session.
                _Compra.ModificacionDetalleRetencion = false;
                // Creates the controls; every step below assumes they exist.
                InitializeComponent();
                ConsultarBodegas();
                ConsultarPuntosEmision();
                ConsultarSustentosTributarios();
                ConfigurarDatosCompra();
                ConfigurarAccionesRetencion();
                ConsultarNumeracionRetencion();
                ConfigurarDatosRetencion();
                ConsultarNumeracionLiquidacion();
                ConfigurarFincas();
                ConfigurarCertificaciones();
                ConfigurarOrdenesProduccion();
                // Turned on only once the combos and numbering have been loaded, so the
                // authorization number is generated from the final serie and number text.
                GenerarAutorizacion = true;
                GenerarNumeroAutorizacionReferencia();
                _Compra.ActivarCalculoEgresoCaja();
                chkElectronica.Checked = _Compra.CompraElectronica;
                chkContabilizar.Checked = _Compra.Contabilizar;
                txtConcepto.Text = _Compra.Concepto;
                ConfigurarValidacionTercero();
                ConsultarTiposComprobante();
                ConfigurarTiposComprobantes();

                // Identification validation can be chosen only when the supplier's identification
                // type is RUC. In that case the checkbox starts from the global
                // Variables.ValidarIdentificacion setting. For any other type it is disabled and
                // unchecked.
                if (compra.Tercero.TipoIdentificacionId == (int)Entorno.Constantes.TIPO_IDENTIFICACION.RUC)
                {
                    chkValidarIdentificacion.Enabled = true;
                    chkValidarIdentificacion.Checked = Variables.ValidarIdentificacion;
                }
                else
                {
                    chkValidarIdentificacion.Enabled = false;
                    chkValidarIdentificacion.Checked = false;
                }

                // The parameter is upper-cased before comparing, so "s" and "S" both count. When
                // it is on, validation is forced on and the user can neither untick it nor use the
                // manual validate button.
                if (Variables.Parametros.Validar_Automaticamente_Identificacion_Liquidacion_Compra.ToUpper().Equals("S"))
                {
                    chkValidar.Enabled = false;
                    chkValidar.Checked = true;
                    btnValidar.Enabled = false;
                }

                // For electronic purchases with automatic reference numbering, the
                // reference-number box is taken out of the tab order, and focus goes to the cash
                // amount. The queued Tab keystroke then moves focus on from there when the message
                // loop processes it.
                if (_Compra.CompraElectronica)
                {
                    if (Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
                    {
                        txtNumeroReferencia.TabStop = false;
                        txtMontoEfectivo.TabIndex = 0;
                        txtMontoEfectivo.Focus();
                        SendKeys.Send("{tab}");
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads only the voucher types that fit the current document: three for a supplier
        /// invoice (invoice, debit note, credit note) and one each for a purchase settlement, a
        /// sales note or a withholding voucher.
        /// </summary>
        private void ConsultarTiposComprobante()
        {
            try
            {
                // Starts empty. Each document check below is independent, so an unrecognized
                // DocumentoId leaves the combo with an empty list.
                List<TipoComprobante> TiposComprobante = new List<TipoComprobante>();

                if (_Compra.DocumentoId == (int)Documentos.FacturaCompra)
                {
                    // Indexing [0] takes the first row of each lookup and assumes the lookup
                    // returns at least one. If it does not, the exception goes to the catch below
                    // and the combo keeps its previous source.
                    TiposComprobante.Add(Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Factura_de_Compra)[0]);
                    TiposComprobante.Add(Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Nota_Débito)[0]);
                    TiposComprobante.Add(Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Nota_de_Crédito)[0]);
                }

                if (_Compra.DocumentoId == (int)Documentos.Liquidacion_Compra)
                {
                    TiposComprobante.Add(Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Liquidación_de_Compra)[0]);
                }

                if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
                {
                    TiposComprobante.Add(Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Nota_de_Venta)[0]);
                }

                if (_Compra.DocumentoId == (int)Documentos.RetencionImpuesto)
                {
                    TiposComprobante.Add(Negocio.Sistema.TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Comprobante_de_Retención)[0]);
                }

                cboTiposComprobante.DataSource = TiposComprobante;
                cboTiposComprobante.DisplayMember = "Nombre";
                cboTiposComprobante.ValueMember = "TipoComprobanteId";
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Maps the purchase's document kind to its default electronic voucher type on _Compra,
        /// then selects that type in cboTiposComprobante. Example: a Liquidacion_Compra document
        /// gets Liquidación_de_Compra. If no branch matches, whatever TipoComprobanteId the
        /// purchase already holds is selected.
        /// </summary>
        private void ConfigurarTiposComprobantes()
        {
            if (_Compra.DocumentoId == (int)Documentos.FacturaCompra)
            {
                _Compra.AsignarTipoComprobante((int)TiposDocumentosElectronicos.Factura_de_Compra);
            }

            if (_Compra.DocumentoId == (int)Documentos.RetencionImpuesto)
            {
                _Compra.AsignarTipoComprobante((int)TiposDocumentosElectronicos.Comprobante_de_Retención);
            }

            if (_Compra.DocumentoId == (int)Documentos.Liquidacion_Compra)
            {
                _Compra.AsignarTipoComprobante((int)TiposDocumentosElectronicos.Liquidación_de_Compra);
            }

            if (_Compra.DocumentoId == (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA)
            {
                _Compra.AsignarTipoComprobante((int)TiposDocumentosElectronicos.Nota_de_Venta);
            }
            // Relies on ConsultarTiposComprobante having already bound the combo using
            // TipoComprobanteId as the value member.
            cboTiposComprobante.SelectedValue = _Compra.TipoComprobanteId;
        }

        private void ConfigurarValidacionTercero()
        {
            // The third-party validation panel is made visible only for withholding documents. For
            // any other document its visibility is left as InitializeComponent set it.
            if (_Compra.DocumentoId == (int)Documentos.RetencionImpuesto)
            {
                pnlValidacionTercero.Visible = true;
            }
        }

        private void ConfigurarCertificaciones()
        {
            // The certification combo is shown and loaded only when the
            // Gestionar_Certificaciones_Compras parameter is "S" in any letter case.
            if (Variables.Parametros.Gestionar_Certificaciones_Compras.ToUpper().Equals("S"))
            {
                cboCertificaciones.Visible = true;
                ConsultarCertificaciones();
                cboCertificaciones.SelectedValue = 0; 
            }
        }

        private void ConfigurarOrdenesProduccion()
        {
            // The production-order controls appear only when both the parameter is on and the
            // purchase has DetallePesoProducto set. Otherwise both the label and the combo are
            // explicitly hidden.
            if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S") && _Compra.DetallePesoProducto == true)
            {
                lblOrdenProduccion.Visible = true;
                cboOrdenesProduccion.Visible = true;
                // The returned count includes the blank entry with id 0 that
                // ConsultarOrdenesProduccion appends, and it is 0 when that method caught an
                // exception.
                int cantidadRegistros = ConsultarOrdenesProduccion();

                if (!(cantidadRegistros > 0))
                {
                    MessageBox.Show("No existen órdenes de producción.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // A new purchase starts on the blank entry (id 0). A purchase in any other
                    // mode selects its stored order, which requires _Compra.OrdenProduccion to be
                    // set.
                    if (_Compra.Modo == Modo.Nuevo)
                    {
                        cboOrdenesProduccion.SelectedValue = 0;
                    }
                    else
                    {
                        cboOrdenesProduccion.SelectedValue = _Compra.OrdenProduccion.OrdenProduccionId;
                    }
                }
            }
            else
            {
                lblOrdenProduccion.Visible = false;
                cboOrdenesProduccion.Visible = false;
            }
        }

        private void ConfigurarFincas()
        {
            // The farm group is shown and filled with the farm code and name from _Compra.Finca
            // only when Gestionar_Fincas_Proveedores is "S". Otherwise the group keeps its
            // designer visibility and its boxes stay empty.
            if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
            {
                grpFinca.Visible = true;
                txtCodigoFinca.Text = _Compra.Finca.Codigo;
                txtNombreFinca.Text = _Compra.Finca.Nombre;
            }

            if (Variables.Parametros.Gestionar_Fincas_Proveedores.ToUpper().Equals("S"))
            {
                grpFinca.Visible = true;
                txtCodigoFinca.Text = _Compra.Finca.Codigo;
                txtNombreFinca.Text = _Compra.Finca.Nombre;
            }
        }

        private int ConsultarOrdenesProduccion()
        {
            try
            {
                // Placeholder entry with id 0 and an empty lot, which lets the combo hold a "no
                // order" selection for new purchases.
                ComprobantesOrdenesProduccion ComprobanteOrdenProduccion = new ComprobantesOrdenesProduccion();
                ComprobanteOrdenProduccion.OrdenProduccionId = 0;
                ComprobanteOrdenProduccion.Lote = "";

                //Se consultan las ordenes de producción con estado Pendiente
                List<ComprobantesOrdenesProduccion> ComprobantesOrdenesProduccion =
                    OrdenesProduccion.Get()
                        .ConsultarComprobantesPorEstado((int)Negocio.Sistema.EstadosOrdenesProduccion.Pendiente);
                
                //Se consultan las ordenes de producción con estado En_Proceso
                List<ComprobantesOrdenesProduccion> ComprobantesOrdenesProduccion2 =
                    OrdenesProduccion.Get().ConsultarComprobantesPorEstado((int)EstadosOrdenesProduccion.En_Proceso);

                //Se agregan los comprobantes que tienen estado En_Proceso a la lista de comprobantes que tienen estado Pendiente
                foreach (var cp in ComprobantesOrdenesProduccion2)
                {
                    ComprobantesOrdenesProduccion.Add(cp);
                }
                // The placeholder is appended after the pending and in-process orders, so it
                // appears as the last item.
                ComprobantesOrdenesProduccion.Add(ComprobanteOrdenProduccion);

                // DisplayMember and ValueMember are set before DataSource, so the combo binds with
                // lot text and order ids from the start.
                cboOrdenesProduccion.DisplayMember = "Lote";
                cboOrdenesProduccion.ValueMember = "OrdenProduccionId";
                cboOrdenesProduccion.DataSource = ComprobantesOrdenesProduccion;

                return ComprobantesOrdenesProduccion.Count;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }
        /// <summary>
        /// Generates the reference authorization only when all of these hold: the purchase is not
        /// confirmed, it is in Nuevo mode, the constructor has enabled GenerarAutorizacion, and the
        /// document is a supplier invoice. Example: a confirmed purchase, or one being modified,
        /// keeps whatever authorization text it already has.
        /// </summary>
        private void GenerarNumeroAutorizacionReferencia()
        {
            if (!_Compra.Confirmada)
            {
                if (_Compra.Modo.Equals(Modo.Nuevo))
                {
                    if (GenerarAutorizacion)
                    {
                        if (_Compra.DocumentoId == (int)Documentos.FacturaCompra)
                        {
                            // The current serie and number text are copied into the purchase
                            // first, because the generation on _Compra works from those
                            // properties, and the result is then shown in
                            // txtAutorizacionReferencia.
                            _Compra.SerieReferencia = txtSerieReferencia.Text;
                            _Compra.NumeroReferencia = txtNumeroReferencia.Text;

                            _Compra.GenerarNumeroAutorizacionReferencia();
                            txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                        }
                    }
                }
            }
        }

        private void ConfigurarAccionesRetencion()
        {
            // Only warns; a purchase being modified that has no withholding still opens, and the
            // message tells the user a new withholding will be generated.
            if (_Compra.Modo == Modo.Modificar && !_Compra.ExisteRetencion)
            {
                MessageBox.Show("No existe retención relacionada a esta compra. El programa generará una nueva retención.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ConsultarCertificaciones()
        {
            try
            {
                // Certifications come ordered by code. A blank one with id 0 is appended so that a
                // purchase without a certification has an entry to select.
                List<Certificacion> certificaciones = Negocio.Sistema.Certificaciones.Get().ConsultarOrdenCodigo();
        
                Certificacion certificacion = new Certificacion();
                certificacion.CertificacionId = 0;
                certificacion.Nombre = "";
                certificaciones.Add(certificacion);

                cboCertificaciones.DisplayMember = "Nombre";
                cboCertificaciones.ValueMember = "CertificacionId";
                cboCertificaciones.DataSource = certificaciones;
                // Selects the purchase's certification; this works because ValueMember is
                // CertificacionId and the data source is already set.
                cboCertificaciones.SelectedValue = _Compra.CertificacionId;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarDetalleEgreso()
        {
            try
            {
                // Each grid is bound through its binding source to the live Egreso list.
                // ResetBindings(false) then makes the grid reread the list's values without
                // rebuilding its columns, so rows added to or removed from those lists appear
                // after this call.
                _BindingSourceDetalleCancelacion.DataSource = _Compra.Egreso.DetalleCancelacion;
                grdDetalleCancelacion.DataSource = _BindingSourceDetalleCancelacion;
                _BindingSourceDetalleCancelacion.ResetBindings(false);

                _BindingSourcePagos.DataSource = _Compra.Egreso.DetallePago;
                grdDetallePago.DataSource = _BindingSourcePagos;
                _BindingSourcePagos.ResetBindings(false);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarSustentosTributarios()
        {
            try
            {
                // DataSource is assigned before DisplayMember and ValueMember, and the purchase's
                // SustentoTributarioId is selected only after both are set.
                cboSustentoTributario.DataSource = SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
                cboSustentoTributario.DisplayMember = "Nombre";
                cboSustentoTributario.ValueMember = "SustentoTributarioId";
                cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EliminarTipoPago()
        {
            try
            {
                // Nothing is removed when the payment list is empty.
                if (_Compra.Egreso.DetallePago.Count > 0)
                {
                    // Removes the payment at the grid's current row index. This depends on
                    // grdDetallePago being bound, through _BindingSourcePagos, to this same
                    // DetallePago list in the same order. If no row is current, the resulting
                    // exception is shown by the catch. ConfigurarDatosCompra then refreshes the
                    // form from the changed purchase.
                    _Compra.Egreso.EliminarPago(grdDetallePago.CurrentRow.Index);
                    ConfigurarDatosCompra();
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the dialog for the chosen payment method, passing the purchase's emission date.
        /// Accepted results are written into _Compra, and ConfigurarDatosCompra runs whether the
        /// dialog was accepted or cancelled. An id that matches none of the three cases does
        /// nothing.
        /// </summary>
        private void ConfigurarMetodoPago(int metodoPagoId)
        {
            switch (metodoPagoId)
            {
                case (int) Enumerados.MetodosPago.Efectivo:
                    frmEdicionPagoEfectivo fe = new frmEdicionPagoEfectivo(_Compra.FechaEmision);
                    fe.ShowDialog();

                    if (fe.OkReturn)
                    {
                        // Cash is assigned as a single amount through AsignarMontoEfectivo,
                        // whereas cheques and bank debit notes below are each added as a separate
                        // detail line.
                        _Compra.AsignarMontoEfectivo(fe.Monto);
                    }
                    ConfigurarDatosCompra();
                    break;
                case (int) Enumerados.MetodosPago.Cheque_Emitido:
                    frmEdicionPagoChequeEmitido fc = new frmEdicionPagoChequeEmitido(_Compra.FechaEmision, false);
                    fc.ShowDialog();

                    if (fc.OkReturn)
                    {
                        // The account, current account, due date, document number and amount all
                        // come from the cheque dialog.
                        _Compra.AgregarDetalleCheque(fc.CuentaContableId, fc.CuentaCorrienteId, fc.FechaVencimiento, fc.NumeroDocumento, fc.Monto);
                    }
                    ConfigurarDatosCompra();
                    break;
                case (int) Enumerados.MetodosPago.Nota_Debito_Bancaria:
                    frmEdicionPagoNotaDebito fnc = new frmEdicionPagoNotaDebito(_Compra.FechaEmision);
                    fnc.ShowDialog();

                    if (fnc.OkReturn)
                    {
                        // The debit note's own date from the dialog is passed in the place where
                        // the cheque case passes a due date.
                        _Compra.AgregarDetalleNotaDebito(fnc.CuentaContableId, fnc.CuentaCorrienteId, fnc.Fecha, fnc.NumeroDocumento, fnc.Monto);
                    }
                    ConfigurarDatosCompra();
                    break;
            }
        }
        
        private void ConsultarBodegas()
        {
            try
            {
                // Warehouses come ordered by code, and the purchase's BodegaId is selected once
                // the value member is set.
                cboBodegas.DataSource = Negocio.Sistema.Bodegas.Get().ConsultarOrdenCodigo();
                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";
                cboBodegas.SelectedValue = _Compra.BodegaId;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
