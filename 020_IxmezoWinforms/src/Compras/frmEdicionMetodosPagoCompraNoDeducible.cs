/*
 * Edits how a purchase is paid and recorded, in a modal dialog. The constructor fixes the thread's
 * date format, takes the purchase, then fills the warehouse, tax-support, voucher-type,
 * certification and production-order combo boxes and generates a reference authorization number.
 * The payment and cancellation grids are bound to the lists in the purchase's Egreso, and the
 * per-method payment dialogs write their amounts back into the purchase. Every method reads or
 * changes the shared _Compra, and flags in Variables.Parametros decide which sections are shown.
 * Each loader catches its own exceptions and shows them in a message box, so the form can still
 * open partly filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio;
using Ixmezo.Negocio.Compras;
using Ixmezo.Clases;
using System.Threading;
using Ixmezo.Winforms.Controles;

namespace Ixmezo.Winforms.Compras
{
    public partial class frmEdicionMetodosPagoCompraNoDeducible : Modal
    {
        private BindingSource _BindingSourceRetenciones = new BindingSource();

        private System.ComponentModel.IContainer components;

        private Ixmezo.Winforms.Controles.Label label32;

        public Ixmezo.Winforms.Controles.Label txtTotalRetenciones;

        private Ixmezo.Winforms.Controles.Label label29;

        private Ixmezo.Winforms.Controles.Label label28;

        private Ixmezo.Winforms.Controles.GroupBox grpFacturaCompra;

        private Ixmezo.Winforms.Controles.Label label27;

        private Ixmezo.Winforms.Controles.Label label26;

        private Ixmezo.Winforms.Controles.Label label25;

        private Ixmezo.Winforms.Controles.PictureBox pictureBox2;

        private Ixmezo.Winforms.Controles.Label label24;

        private Ixmezo.Winforms.Controles.TabPage tabPago;

        private Ixmezo.Winforms.Controles.TabControl tabControl1;

        public Ixmezo.Winforms.Controles.DateBox txtFechaCaducidadReferencia;

        private Ixmezo.Winforms.Controles.Button btnFechaVencimiento;

        private Ixmezo.Winforms.Controles.Button btnFechaCaducidad;

        private Ixmezo.Winforms.Controles.Label label22;

        private Ixmezo.Winforms.Controles.Label label7;

        private Ixmezo.Winforms.Controles.Label txtTotalFactura;

        public Ixmezo.Winforms.Controles.DateBox txtFechaContabilizacion;

        private Ixmezo.Winforms.Controles.Label label6;

        private Ixmezo.Winforms.Controles.Label label16;

        private Ixmezo.Winforms.Controles.GroupBox groupBox3;

        private Ixmezo.Winforms.Controles.Button btnDiferir;

        private Ixmezo.Winforms.Controles.CheckBox chkDiferir;

        private Ixmezo.Winforms.Controles.TextBox txtConcepto;

        public Ixmezo.Winforms.Controles.Label txtPagosPrevios;

        public Ixmezo.Winforms.Controles.Label txtSaldo;

        private Ixmezo.Winforms.Controles.DateBox txtFechaVencimiento;

        private Ixmezo.Winforms.Controles.Button btnPagosCreditos;

        private Ixmezo.Winforms.Controles.Label label15;

        private Ixmezo.Winforms.Controles.Label label12;

        private Ixmezo.Winforms.Controles.Label label14;

        private Ixmezo.Winforms.Controles.Label label13;

        private Ixmezo.Winforms.Controles.Button btncancelar;

        private Ixmezo.Winforms.Controles.Button btnAceptar;

        private Ixmezo.Winforms.Controles.Label label1;

        private Ixmezo.Winforms.Controles.CheckBox chkRecibirProductos;

        private Ixmezo.Winforms.Controles.ComboBox cboBodegas;

        private Ixmezo.Winforms.Controles.NumericBox txtMontoEfectivo;

        private Ixmezo.Winforms.Controles.NumericBox txtMontoCheque;

        private Ixmezo.Winforms.Controles.TabPage tabMetodoPago;

        public Ixmezo.Winforms.Controles.DataGridView grdDetallePago;

        private Ixmezo.Winforms.Controles.ContextMenuStrip mnuTipoPago;

        private System.Windows.Forms.ToolStripMenuItem mnuAgregar;

        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;

        private Ixmezo.Winforms.Controles.ComboBox cboSustentoTributario;

        private Ixmezo.Winforms.Controles.Label label8;

        private Ixmezo.Winforms.Controles.CheckBox chkContabilizar;

        private Ixmezo.Winforms.Controles.Button btnAgregarMetodoPago;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTipoPago;

        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;

        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaVencimientoPago;

        private System.Windows.Forms.DataGridViewTextBoxColumn grcCuentaCorrientePago;

        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCuentaContablePago;

        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;

        private Ixmezo.Winforms.Controles.Label label9;

        private Ixmezo.Winforms.Controles.Label label2;

        public Ixmezo.Winforms.Controles.DataGridView grdDetalleCancelacion;

        private Ixmezo.Winforms.Controles.Button btnAgregarCancelacion;

        private Ixmezo.Winforms.Controles.ContextMenuStrip mnuCancelacion;

        private System.Windows.Forms.ToolStripMenuItem mnuAgregarCancelacion;

        private System.Windows.Forms.ToolStripMenuItem mnuEliminarCancelacion;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTipoCancelacion;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConcepto;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCuentaContableCancelacion;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMontoCancelacion;

        private Ixmezo.Winforms.Controles.CheckBox chkPagar;

        /// <summary>
        /// Links the purchase's cancellation detail list to grdDetalleCancelacion;
        /// ConsultarDetalleEgreso sets its source and forces the grid to reread it.
        /// </summary>
        private BindingSource _BindingSourceDetalleCancelacion = new BindingSource();

        /// <summary>
        /// Links the purchase's payment detail list to grdDetallePago. EliminarTipoPago removes by
        /// grid row index, so grid rows must keep the same order as that list.
        /// </summary>
        private BindingSource _BindingSourcePagos = new BindingSource();

        private Ixmezo.Winforms.Controles.MaskedTextBox txtSerieReferencia;

        private Ixmezo.Winforms.Controles.NumericBox txtNumeroReferencia;

        private Ixmezo.Winforms.Controles.TextBox txtAutorizacionReferencia;

        private Ixmezo.Winforms.Controles.TabPage tabRetenciones;

        private Ixmezo.Winforms.Controles.TextBox txtTotalRetencionImpuestoRenta;

        private Ixmezo.Winforms.Controles.TextBox txtTotalRetencionImpuesto;

        private Ixmezo.Winforms.Controles.Label label30;

        private Ixmezo.Winforms.Controles.Label label31;

        private Ixmezo.Winforms.Controles.DataGridView grdDetalle;

        private Ixmezo.Winforms.Controles.GroupBox groupBox1;

        private Ixmezo.Winforms.Controles.CheckBox chkCambiarNumeroRetencion;

        private Ixmezo.Winforms.Controles.NumericBox txtNumeroRetencion;

        private Ixmezo.Winforms.Controles.Label label34;

        private Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;

        public Ixmezo.Winforms.Controles.TextBox txtSerieRetencion;

        private Ixmezo.Winforms.Controles.Label lblReferencia;

        private Ixmezo.Winforms.Controles.Label label5;

        public Ixmezo.Winforms.Controles.TextBox txtAutorizacionRetencion;

        private Ixmezo.Winforms.Controles.Label label21;

        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeRetencionBienes;

        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeRetencionServicios;

        private Ixmezo.Winforms.Controles.TextBox txtValorRetencionBienes;

        private Ixmezo.Winforms.Controles.TextBox txtValorRetencionServicios;

        private Ixmezo.Winforms.Controles.TextBox txtImpuestoBienes;

        private Ixmezo.Winforms.Controles.TextBox txtImpuestoServicios;

        private Ixmezo.Winforms.Controles.Label label20;

        private Ixmezo.Winforms.Controles.Label label18;

        private Ixmezo.Winforms.Controles.Label label19;

        private Ixmezo.Winforms.Controles.Label label3;

        private Ixmezo.Winforms.Controles.Label label4;

        private Ixmezo.Winforms.Controles.Label lblLongitudAutorizacion;

        private Ixmezo.Winforms.Controles.GroupBox grpFinca;

        private Ixmezo.Winforms.Controles.TextBox txtNombreFinca;

        private Ixmezo.Winforms.Controles.Label label11;

        private Ixmezo.Winforms.Controles.TextBox txtCodigoFinca;

        private Ixmezo.Winforms.Controles.Label label10;

        private Ixmezo.Winforms.Controles.Label label17;

        private Ixmezo.Winforms.Controles.ComboBox cboCertificaciones;

        private Ixmezo.Winforms.Controles.CheckBox chkCambiarPuntoEmision;

        public Ixmezo.Winforms.Controles.DateBox txtFechaRetencionImpuesto;

        private Ixmezo.Winforms.Controles.Label lblOrdenProduccion;

        private Ixmezo.Winforms.Controles.ComboBox cboOrdenesProduccion;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCodigoConceptoRetencionImpuestoRenta;

        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreConceptoRetencionImpuestoRenta;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPorcentaje;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;

        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcValor;

        private Ixmezo.Winforms.Controles.CheckBox chkPorcentaje;

        private Ixmezo.Winforms.Controles.Label label33;

        public Ixmezo.Winforms.Controles.TextBox txtNombreConceptoRetencionImpuestoRenta;

        private Ixmezo.Winforms.Controles.Label label35;

        private Ixmezo.Winforms.Controles.Label label36;

        private Ixmezo.Winforms.Controles.NumericBox txtBaseImponibleImpuestoRenta;

        private Ixmezo.Winforms.Controles.NumericBox txtPorcentajeRetencionImpuestoRenta;

        private Ixmezo.Winforms.Controles.Label label37;

        private Ixmezo.Winforms.Controles.TextBox txtValorRetencionImpuestoRenta;

        private Ixmezo.Winforms.Controles.Button btnAgregarConceptoRetencionImpuestoRenta;

        private ArrayList Cuotas = new ArrayList();

        private List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();

        private List<MotivoMovimientoCaja> _MotivosMovimientosCaja = new List<MotivoMovimientoCaja>();

        public Ixmezo.Winforms.Controles.TextBox txtCodigoConceptoRetencionImpuestoRenta;

        private Ixmezo.Winforms.Controles.Label label38;

        private Ixmezo.Winforms.Controles.Label label39;

        private Ixmezo.Winforms.Controles.Button btnQuitarImpuestoRenta;

        private Ixmezo.Winforms.Controles.Label label23;

        /// <summary>
        /// The purchase being edited. The constructor replaces this initial instance with its
        /// argument before any loader runs, so every later method works on the caller's purchase.
        /// </summary>
        private Ixmezo.Negocio.Compras.Compra _Compra = new Ixmezo.Negocio.Compras.Compra();

        private Ixmezo.Winforms.Controles.Button btnCalendario;

        private Ixmezo.Winforms.Controles.CheckBox chkElectronica;

        private Ixmezo.Winforms.Controles.Button btnValidar;

        private Ixmezo.Winforms.Controles.TextBox txtTerceroValidado;

        private System.Windows.Forms.Panel pnlValidacionTercero;

        private Ixmezo.Winforms.Controles.Label label40;

        private Ixmezo.Winforms.Controles.ComboBox cboTiposComprobante;

        private Ixmezo.Winforms.Controles.CheckBox chkValidarIVA;

        private Ixmezo.Winforms.Controles.Label label41;

        private Ixmezo.Winforms.Controles.Label label42;

        private Ixmezo.Winforms.Controles.Label label43;

        private Ixmezo.Winforms.Controles.NumericBox lblSaldo;

        private Ixmezo.Winforms.Controles.NumericBox lblCheque;

        private Ixmezo.Winforms.Controles.NumericBox lblEfectivo;

        private Ixmezo.Winforms.Controles.CheckBox chkRetencionRentaMontoCero;

        private Ixmezo.Winforms.Controles.Button btnEditarEstado;

        private bool CalcularRetencion = true;

        private System.Windows.Forms.CheckBox chkValidarIdentificacion;
        private System.Windows.Forms.CheckBox chkValidar;

        private bool Editando;

        private bool IsDoubleClick;

        /// <summary>
        /// Gate read by GenerarNumeroAutorizacionReferencia. The constructor sets it to true just
        /// before the first call, so an authorization is generated when the form opens.
        /// </summary>
        private bool GenerarAutorizacion;

        private int _ConceptoRetencionImpuestoRentaId;

        private System.Windows.Forms.CheckBox chkNumeracionManual;

        /// <summary>
        /// The steps run in a fixed order. The culture is set first, then _Compra, then the
        /// controls, then the loaders. Voucher types are listed before one is selected. If any step
        /// throws, the rest of the constructor is skipped and only a message is shown.
        /// </summary>
        public frmEdicionMetodosPagoCompraNoDeducible(Ixmezo.Negocio.Compras.Compra compra)
        {
            try
            {
                // This assignment is replaced a few lines later by the customised culture. Both
                // change the culture of the whole UI thread, so the change stays in effect after
                // the dialog closes.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-PE");
                // The second argument, true, keeps the user's regional overrides. The date
                // settings below are then forced on top of those overrides.
                System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("es-PE", true);

                // Short dates show day, month and four-digit year, zero-padded and separated by
                // slashes. Long dates add a 12-hour time with an AM/PM designator.
                customCulture.DateTimeFormat.DateSeparator = "/";
                customCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                customCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy hh:mm:ss tt";

                // Setting the UI culture as well makes formatting and resource lookup on this
                // thread agree with the custom date patterns.
                Thread.CurrentThread.CurrentCulture = customCulture;
                Thread.CurrentThread.CurrentUICulture = customCulture;

                _Compra = compra;
                // Reset to false each time the dialog opens, so a flag left over from an earlier
                // edit of this purchase object does not carry into this session.
                _Compra.ModificacionDetalleRetencion = false;

                // Must run before the loaders, because they assign data sources and selections to
                // controls that only exist after InitializeComponent.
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

                GenerarAutorizacion = true;
                // The number is generated only for an unconfirmed purchase in add mode whose
                // document is a purchase. In every other case the authorization text box keeps its
                // current text.
                GenerarNumeroAutorizacionReferencia();

                _Compra.ActivarCalculoEgresoCaja();

                chkElectronica.Checked = _Compra.CompraElectronica;
                chkContabilizar.Checked = _Compra.Contabilizar;
                txtConcepto.Text = _Compra.Concepto;

                // ConsultarTiposComprobante fills the list and ConfigurarTiposComprobantes then
                // selects from it. Reversing the two would set SelectedValue on an unbound combo.
                ConsultarTiposComprobante();
                ConfigurarTiposComprobantes();

                // Identification can only be validated for the RUC identification type. For any
                // other type the box is disabled and cleared, whatever the global setting says.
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

                // The parameter is compared in upper case, so "s" and "S" both turn on automatic
                // validation. The manual checkbox and the Validar button are then locked.
                if (Variables.Parametros.Validar_Automaticamente_Identificacion_Liquidacion_Compra.ToUpper().Equals("S"))
                {
                    chkValidar.Enabled = false;
                    chkValidar.Checked = true;
                    btnValidar.Enabled = false;
                }

                // When reference numbers are managed automatically for electronic purchases, the
                // reference number box is dropped from tab order. Focus goes to the cash amount
                // box, and the queued Tab key moves it to the next control once messages are
                // processed.
                if (_Compra.CompraElectronica && Variables.Parametros.Gestionar_Automaticamente_Numero_Referencia_Liquidacion_Compra.ToUpper().Equals("S"))
                {
                    this.txtNumeroReferencia.TabStop = false;
                    this.txtMontoEfectivo.TabIndex = 0;
                    this.txtMontoEfectivo.Focus();
                    SendKeys.Send("{tab}");
                }

            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends up here. The dialog is still created,
                // but with only the steps that ran before the failure applied.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Which voucher types are offered depends on the document: a purchase invoice offers invoice
        /// and settlement. Any other document gives an empty list.
        /// </summary>
        private void ConsultarTiposComprobante()
        {
            try
            {
                List<TipoComprobante> tiposComprobante = new List<TipoComprobante>();

                if (_Compra.DocumentoId == (int)Documentos.Compra)
                {
                    tiposComprobante.Add(TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Factura_de_Compra)[0]);
                    tiposComprobante.Add(TiposComprobante.Get().ConsultarNombreExtendido((int)TiposDocumentosElectronicos.Liquidación_de_Compra)[0]);
                }

                cboTiposComprobante.DataSource = tiposComprobante;
                cboTiposComprobante.DisplayMember = "Nombre";
                cboTiposComprobante.ValueMember = "TipoComprobanteId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only purchase documents are forced to the purchase-invoice voucher type. Other documents
        /// keep their own TipoComprobanteId, which cannot match anything because
        /// ConsultarTiposComprobante leaves their list empty.
        /// </summary>
        private void ConfigurarTiposComprobantes()
        {
            if (_Compra.DocumentoId == (int)Documentos.Compra) _Compra.AsignarTipoComprobante((int)TiposDocumentosElectronicos.Factura_de_Compra);

            cboTiposComprobante.SelectedValue = _Compra.TipoComprobanteId;
        }

        /// <summary>
        /// Does nothing unless the certification parameter is "S" in any case. In that case the
        /// combo is shown and loaded with a blank entry whose id is 0.
        /// </summary>
        void ConfigurarCertificaciones()
        {
            if (Variables.Parametros.Gestionar_Certificaciones_Compras.ToUpper().Equals("S"))
            {
                cboCertificaciones.Visible = true;

                ConsultarCertificaciones();
                // Overrides the selection that ConsultarCertificaciones made from
                // _Compra.CertificacionId, leaving the blank entry selected.
                cboCertificaciones.SelectedValue = 0;
            }
        }
        /// <summary>
        /// The production-order controls are shown only when the parameter is on and the purchase
        /// has a product weight detail; otherwise both are hidden.
        /// </summary>
        void ConfigurarOrdenesProduccion()
        {
            if (Variables.Parametros.Gestionar_Compra_Orden_Produccion.ToUpper().Equals("S") && _Compra.DetallePesoProducto)
            {
                lblOrdenProduccion.Visible = true;
                cboOrdenesProduccion.Visible = true;

                int resultado = ConsultarOrdenesProduccion();
                // ConsultarOrdenesProduccion returns 0 only after an exception, because on success
                // its list always holds at least the blank entry. The warning then follows the
                // error message, and the selection below is skipped.
                if (resultado <= 0) { MessageBox.Show("No existen órdenes de producción.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

                // New purchases start on the blank entry, id 0. Existing purchases select their
                // stored order, which must be one of the pending or in-process orders to be found.
                if (_Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Agregar)
                    cboOrdenesProduccion.SelectedValue = 0;
                else
                    cboOrdenesProduccion.SelectedValue = _Compra.OrdenProduccion.OrdenProduccionId;
            }
            else { lblOrdenProduccion.Visible = false; cboOrdenesProduccion.Visible = false; }
        }

        /// <summary>
        /// When the farm-management parameter is "S" in any case, the farm group is shown and
        /// filled with the purchase's farm code and name. Otherwise the group keeps its designer
        /// visibility.
        /// </summary>
        void ConfigurarFincas()
        {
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

        /// <summary>
        /// Builds the production-order list: pending orders first, then in-process orders, then a
        /// blank entry with id 0 and an empty lot. It returns the number of entries, or 0 if the
        /// query throws.
        /// </summary>
        int ConsultarOrdenesProduccion()
        {
            try
            {
                ComprobantesOrdenesProduccion noSeleccion = new ComprobantesOrdenesProduccion();
                noSeleccion.OrdenProduccionId = 0;
                noSeleccion.Lote = "";

                List<ComprobantesOrdenesProduccion> ordenes = Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado((int)EstadosOrdenesProduccion.Pendiente);
                List<ComprobantesOrdenesProduccion> ordenesProcesoCierre = Ixmezo.Negocio.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado((int)EstadosOrdenesProduccion.En_Proceso);

                // The in-process orders are appended to the pending list itself, so this list
                // becomes the combined source.
                foreach (ComprobantesOrdenesProduccion orden in ordenesProcesoCierre) ordenes.Add(orden);

                ordenes.Add(noSeleccion);

                // Display and value members are set before the data source, so the combo binds to
                // Lote and OrdenProduccionId when the list is attached.
                cboOrdenesProduccion.DisplayMember = "Lote";
                cboOrdenesProduccion.ValueMember = "OrdenProduccionId";
                cboOrdenesProduccion.DataSource = ordenes;

                return ordenes.Count;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return 0;
        }

        /// <summary>
        /// Copies the series and number typed on the form into the purchase before asking it to
        /// generate the authorization. The generated value depends on whatever those boxes hold at
        /// the time of the call, and is then shown back on the form.
        /// </summary>
        void GenerarNumeroAutorizacionReferencia()
        {
            if (_Compra.Confirmada == false)
            {
                if (_Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Agregar && GenerarAutorizacion && _Compra.DocumentoId == (int)Documentos.Compra)
                {
                    _Compra.SerieReferencia = txtSerieReferencia.Text;
                    _Compra.NumeroReferencia = txtNumeroReferencia.Text;

                    _Compra.GenerarNumeroAutorizacionReferencia();

                    txtAutorizacionReferencia.Text = _Compra.AutorizacionReferencia;
                }
            }
        }

        /// <summary>
        /// Warns only when an existing purchase is edited and has no withholding. New purchases and
        /// purchases that already have one pass silently.
        /// </summary>
        void ConfigurarAccionesRetencion()
        {
            if (_Compra.Modo == Ixmezo.Negocio.Sistema.Modo.Editar)
                if (!_Compra.ExisteRetencion)
                    MessageBox.Show("No existe retención relacionada a esta compra. El programa generará una nueva retención.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Lists certifications in code order and adds a blank entry with id 0 at the end, so the
        /// purchase can be left without a certification.
        /// </summary>
        private void ConsultarCertificaciones()
        {
            try
            {
                List<Certificacion> certificaciones = Ixmezo.Negocio.Sistema.Certificaciones.Get().ConsultarOrdenCodigo();

                //Agregar NO
                Certificacion certificacionNoSeleccion = new Certificacion();
                certificacionNoSeleccion.CertificacionId = 0;
                certificacionNoSeleccion.Nombre = "";

                certificaciones.Add(certificacionNoSeleccion);

                cboCertificaciones.DisplayMember = "Nombre";
                cboCertificaciones.ValueMember = "CertificacionId";

                cboCertificaciones.DataSource = certificaciones;
                // A purchase whose CertificacionId is 0 lands on the blank entry added above.
                cboCertificaciones.SelectedValue = _Compra.CertificacionId;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds both detail grids to the purchase's Egreso through their binding sources.
        /// ResetBindings(false) makes each grid reread its list, which picks up rows added or
        /// removed since the last bind.
        /// </summary>
        void ConsultarDetalleEgreso()
        {
            try
            {
                _BindingSourceDetalleCancelacion.DataSource = _Compra.Egreso.DetalleCancelacion;
                grdDetalleCancelacion.DataSource = _BindingSourceDetalleCancelacion;
                _BindingSourceDetalleCancelacion.ResetBindings(false);

                _BindingSourcePagos.DataSource = _Compra.Egreso.DetallePago;
                grdDetallePago.DataSource = _BindingSourcePagos;
                _BindingSourcePagos.ResetBindings(false);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void ConsultarSustentosTributarios()
        {
            try
            {
                // Data source is assigned before the display and value members here. The selection
                // is made afterwards from the purchase's SustentoTributarioId.
                cboSustentoTributario.DataSource = SustentosTributarios.Get().ConsultarOrdenCodigoNombreExtendido();
                cboSustentoTributario.DisplayMember = "Nombre";
                cboSustentoTributario.ValueMember = "SustentoTributarioId";

                cboSustentoTributario.SelectedValue = _Compra.SustentoTributarioId;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the payment row under the grid cursor from the purchase's egress, then calls
        /// ConfigurarDatosCompra again. With an empty list nothing happens. A missing current row
        /// raises an exception, which is shown as a message.
        /// </summary>
        void EliminarTipoPago()
        {
            try
            {
                if (_Compra.Egreso.DetallePago.Count > 0)
                {
                    _Compra.Egreso.EliminarPago(grdDetallePago.CurrentRow.Index);
                    ConfigurarDatosCompra();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the dialog that matches the payment method, each starting from the purchase's
        /// emission date. Ids outside the three handled methods do nothing at all.
        /// </summary>
        void ConfigurarMetodoPago(int metodoPagoId)
        {
            switch (metodoPagoId)
            {
                case (int)Enumerados.MetodosPago.Efectivo:
                    frmEdicionPagoEfectivo pagoEfectivo = new frmEdicionPagoEfectivo(_Compra.FechaEmision);
                    pagoEfectivo.ShowDialog();

                    // Cash is applied with AsignarMontoEfectivo, while cheques and debit notes use
                    // Agregar… calls that take account, date and document data from their dialogs.
                    if (pagoEfectivo.OkReturn)
                        _Compra.AsignarMontoEfectivo(pagoEfectivo.Monto);

                    // Runs whether the dialog was accepted or cancelled, so the form is refreshed
                    // from the purchase in both cases.
                    ConfigurarDatosCompra();
                    break;

                case (int)Enumerados.MetodosPago.Cheque_Emitido:
                    frmEdicionPagoChequeEmitido pagoChequeEmitido = new frmEdicionPagoChequeEmitido(_Compra.FechaEmision, false);
                    pagoChequeEmitido.ShowDialog();

                    if (pagoChequeEmitido.OkReturn)
                        _Compra.AgregarDetalleCheque(pagoChequeEmitido.CuentaContableId, pagoChequeEmitido.CuentaCorrienteId, pagoChequeEmitido.FechaVencimiento, pagoChequeEmitido.NumeroDocumento, pagoChequeEmitido.Monto);

                    ConfigurarDatosCompra();
                    break;

                case (int)Enumerados.MetodosPago.Nota_Debito_Bancaria:
                    frmEdicionPagoNotaDebito pagoNotaDebito = new frmEdicionPagoNotaDebito(_Compra.FechaEmision);
                    pagoNotaDebito.ShowDialog();

                    if (pagoNotaDebito.OkReturn)
                        _Compra.AgregarDetalleNotaDebito(pagoNotaDebito.CuentaContableId, pagoNotaDebito.CuentaCorrienteId, pagoNotaDebito.Fecha, pagoNotaDebito.NumeroDocumento, pagoNotaDebito.Monto);

                    ConfigurarDatosCompra();
                    break;
            }
        }

        /// <summary>
        /// Users whose Remoto flag is not "S" in any case get every warehouse in code order. Remote
        /// users get the list already held in Variables.Bodegas. In both cases the purchase's
        /// BodegaId is then selected.
        /// </summary>
        void ConsultarBodegas()
        {
            try
            {
                if (!Variables.Usuario.Remoto.ToUpper().Equals("S"))
                {
                    cboBodegas.DataSource = Bodegas.Get().ConsultarOrdenCodigo();
                }
                else
                {
                    cboBodegas.DataSource = Variables.Bodegas;
                }

                cboBodegas.DisplayMember = "Nombre";
                cboBodegas.ValueMember = "BodegaId";

                // If the purchase's warehouse is not in the loaded list, for example for a remote
                // user, no matching entry is found to select.
                cboBodegas.SelectedValue = _Compra.BodegaId;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
