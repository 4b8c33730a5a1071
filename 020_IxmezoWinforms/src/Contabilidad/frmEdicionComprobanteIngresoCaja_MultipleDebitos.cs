/*
 * Edits a cash income voucher held in one ComprobanteIngreso instance, _Ingreso, whose payment
 * detail and debit lists feed the grids through binding sources. The constructor runs a fixed
 * sequence: it builds the controls, loads emission points and cost centres, reads parameters, sets
 * the date and fiscal year, preselects a collector, hides the payments tab when not posting, binds
 * the detail and shows the numbering. Payments are added through one modal dialog per method id;
 * each confirmed dialog appends a detail line to _Ingreso and totals are refreshed. Most methods
 * catch their own exceptions and only show the message, so a failure leaves earlier steps in
 * place.
 */
#region Directivas
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio;
using Ixmezo.Reportes;
using Microsoft.Reporting.WinForms;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Clases;
using Ixmezo.Winforms.Controles;
using Ixmezo.Utilitarios;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using ConceptoRetencionImpuestoRenta = Ixmezo.Entidades.ConceptoRetencionImpuestoRenta;
using NumeracionTipoComprobanteDiario = Ixmezo.Entidades.NumeracionTipoComprobanteDiario;
#endregion

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteIngresoCaja_MultipleDebitos : Ixmezo.Winforms.Formularios.Edicion
    {
        #region "Declaración de Variables"
        /// <summary>
        /// Set by the constructor. Modo.Agregar selects the add caption and makes
        /// ConsultarNumeracion show the next series number. Any other mode shows the voucher's
        /// stored number instead.
        /// </summary>
        private Negocio.Sistema.Modo Modo;
        /// <summary>
        /// When false, the constructor removes the Pagos tab through SettingTabPage.
        /// </summary>
        private bool Contabilizar = false;
        private List<CuentaContable> _CuentaContable = new List<CuentaContable>();
        private Entidades.Parametro Parametros = new Entidades.Parametro();
        private List<MotivoMovimientoCaja> _MotivosMovimientoCaja = new List<MotivoMovimientoCaja>();
        private List<Proceso> _Procesos = new List<Proceso>();
        private List<CuentaCorriente> _CuentasCorriente = new List<CuentaCorriente>();
        /// <summary>
        /// The single voucher entity this form edits. Payment dialogs, debit selection, numbering
        /// and search all read or change this one instance.
        /// </summary>
        private ComprobanteIngreso _Ingreso = new ComprobanteIngreso(true);
        private List<ConceptoRetencionImpuestoRenta> _ConceptosRetencionImpuestoRenta = new List<ConceptoRetencionImpuestoRenta>();
        private List<ConceptoRetencionIVA> _PorcentajesRetencionIVA = new List<ConceptoRetencionIVA>();
        private List<Ixmezo.Entidades.Banco> _Bancos = new List<Ixmezo.Entidades.Banco>();
        private List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();
        private List<CuentaCorriente> _CuentasCorrientesDepositos = new List<CuentaCorriente>();
        private List<TarjetaCredito> _TarjetasCredito = new List<TarjetaCredito>();
        private bool Editando = false;
        public bool EsDoubleClick = false;
        public int idxRowGrid2 = 0;
        public int RowsScrolling = 0;
        /// <summary>
        /// Set to true by SettingGuardarPagar(1) when ConsultarDebitos finds debits. Order 0 leaves
        /// it unchanged.
        /// </summary>
        private bool PagarDebitos = false;
        private bool GoDebe = true;
        #endregion

        #region "BindingSources"
        private BindingSource _BindingSource = new BindingSource();
        private BindingSource _BindingSourceDetalleCancelacion = new BindingSource();
        /// <summary>
        /// ConsultarDetalle points this at _Ingreso.DetallePago and sets it as the data source of
        /// grdDetallePago.
        /// </summary>
        private BindingSource _BindingSourceDetallePago = new BindingSource();
        private BindingSource _BindingSourceDepositos = new BindingSource();
        private BindingSource _BindingSourceCheques = new BindingSource();
        private BindingSource _BindingSourceChequesCustodia = new BindingSource();
        private BindingSource _BindingSourceTarjetas = new BindingSource();
        private BindingSource _BindingSourceRetenciones = new BindingSource();
        /// <summary>
        /// ConsultarDebitos binds this to _Ingreso.Debitos only when that list has at least one
        /// entry.
        /// </summary>
        private BindingSource _BindingSourceDebitos = new BindingSource();
        private BindingSource _BindingSourceCreditos = new BindingSource();
        private Controles.Button btnDesMarcarTodos;
        private Controles.Button btnMarcarTodos;
        private Controles.Button btnBuscarTercero;
        private Controles.TextBox txtNombre;
        private Controles.TextBox txtIdentificacion;
        private Controles.Label label9;
        private Controles.Label label8;
        private Controles.Label label6;
        private Controles.TextBox txtReferencia;
        public Controles.DateBox txtFechaEmision;
        private Controles.Button btnFecha;
        private Controles.Label label3;
        public Controles.TextBox txtNotas;
        private Controles.MenuStrip menuStrip;
        private Controles.ToolStripMenuItem tsiGuardar;
        private Controles.ToolStripMenuItem menuItemFile;
        private System.Windows.Forms.ToolStripMenuItem tsiAgregarCliente;
        private Controles.Label label36;
        private Controles.DataGridViewEdicion grdDetalleDebitos;
        private Controles.TabControl tabControlDetalle;
        private Controles.TabPage tabDetalleCuentas;
        private Controles.TabPage tabFacturasDebitos;
        private Controles.Label label35;
        private Controles.TextBox txtConcepto;
        public Controles.TextBox txtCodigoRecaudador;
        public Controles.TextBox txtNombreRecaudador;
        private Controles.Label lblVendedor;
        private Controles.Button btnBuscarRecaudador;
        private Controles.Label label13;
        private Controles.TextBox txtTotalDebitos;
        public Controles.NumericBox txtNumero;
        private Controles.Label lblNumero;
        private Controles.MaskedTextBox txtSerie;
        private Controles.Label label1;
        private Controles.ContextMenuStrip mnuTipoPago;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregar;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
        public Controles.DataGridView grdDetallePago;
        private Controles.Button btnAgregarPago;
        private Controles.Label label5;
        private Controles.TextBox txtTelefonos;
        private grdDetalleComprobanteDiario grdDetalleCancelacion;
        private System.Windows.Forms.ToolStripMenuItem mnuAgregarCuentaPago;
        private Controles.Label label2;
        private Controles.DataGridViewTextBoxColumn grcNombreDocumento;
        private Controles.DataGridViewTextBoxColumn grcNumero;
        private Controles.DataGridViewTextBoxColumn grcFechaEmision;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcConceptoFacturaDebito;
        private Controles.DataGridViewTextBoxColumn grcReferencia;
        private Controles.DataGridViewTextBoxColumn grcFechaVencimiento;
        private Controles.DataGridViewTextBoxColumn grcMonto;
        private Controles.DataGridViewTextBoxColumn grcSaldo;
        private Controles.DataGridViewTextBoxColumn grcDiasVencimiento;
        private Controles.DataGridViewTextBoxColumn grcValorInteresMora;
        private Controles.DataGridViewTextBoxColumn grcTotal;
        private Controles.DataGridViewTextBoxColumn grcPago;
        private Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Controles.Label label34;
        private Controles.ComboBox cboPuntosEmision;
        private Controles.CheckBox chkNumeracionManual;
        private Controles.Label label4;
        private Controles.TextBox textBox1;
        private Controles.TextBox txtMonto;
        private Controles.Label label31;
        private Controles.TextBox txtSaldoDebitos;
        private Controles.Label label10;
        private Controles.TextBox txtTotalDebitosSeleccionados;
        private System.Windows.Forms.ToolStripMenuItem mnuModficar;
        private Controles.NumericBox txtEjercicioContable;
        private Controles.Label label11;
        private Controles.CheckBox chkAnticipo;
        private Controles.Label label12;
        private Controles.CheckBox chkPagarDebitos;
        private Controles.Button btnModificarTercero;
        private Controles.DataGridViewTextBoxColumn grcTipoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaVencimientoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCuentaCorrientePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;
        private Controles.DataGridViewTextBoxColumn grcCuentaContablePago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNombreCuentaContable;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCocneptoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcSerieNumeroCruce;
        private Controles.CheckBox chkCentroCosto;
        private Controles.ComboBox cboCentrosCostos;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label7;
        private IContainer components = null;
        #endregion
        #region "Constructor"
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        /// <param name="modo"></param>
        public frmEdicionComprobanteIngresoCaja_MultipleDebitos(Negocio.Sistema.Modo modo, bool contabilizar)
        {
            try
            {
                Modo = modo;
                Contabilizar = contabilizar;
                // Every later step touches controls, so InitializeComponent must run before them.
                // Modo and Contabilizar are plain fields and can be stored first.
                InitializeComponent();
                ConsultarPuntosEmision();
                ConfigurarCentrosCosto();
                // Parametros is read here and read again inside Ini.
                Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                Ini();

                // Both branches enable cboPuntosEmision. Only the modification branch unlocks
                // serie, number and fiscal year, which the designer leaves disabled, and it moves
                // focus to the number box.
                if (Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    TabText = "Agregar C/Ingreso";
                    cboPuntosEmision.Enabled = true;
                }
                else
                {
                    TabText = "Modificar C/Ingreso";
                    cboPuntosEmision.Enabled = true;
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                    txtEjercicioContable.Enabled = true;
                }

                // Preselects a collector by looking up a tercero with a fixed collector code. If
                // the tercero exists and has at least one recaudador record, the first record is
                // assigned to _Ingreso and shown. Otherwise the collector fields stay empty.
                Entidades.Tercero _Tercero = Ixmezo.Negocio.Winforms.Terceros.Get().BuscarCodigoRecaudadorLike("001");
                if (_Tercero != null)
                {
                    List<Entidades.TerceroRecaudador> _Recaudadores = Ixmezo.Negocio.Sistema.TerceroRecaudador.Get().ConsultarIdTercero(_Tercero.TerceroId);
                    if (_Recaudadores.Count > 0)
                    {
                        _Ingreso.Recaudador = _Recaudadores[0];
                        txtCodigoRecaudador.Text = _Ingreso.Recaudador.Codigo;
                        txtNombreRecaudador.Text = _Tercero.Nombre;
                    }
                }

                // Queues a Tab keystroke for the active window, so focus moves one control forward
                // once the message loop handles it.
                SendKeys.Send("{tab}");
                SettingTabPage(Contabilizar);
                // ConsultarDetalle already ran inside Ini; this call binds the detail again after
                // the tab setup.
                ConsultarDetalle();
                // Calls the selection handler directly, passing null as the event args, so the
                // numbering for the initially selected point is shown without waiting for a user
                // change.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                grdDetalleCancelacion.ConfigurarControles(false, true);

                // The user's configured emission point replaces the default selection only when
                // its id is positive. With 0 the combo keeps its first bound point.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionComprobanteIngresoId > 0)
                {
                    cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionComprobanteIngresoId;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion
        private void ConfigurarCentrosCosto()
        {
            try
            {
                // Compares the parameter with an exact, case-sensitive "S". Any other value hides
                // and disables both cost-centre controls and unchecks the box.
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    // Crear opción de centro de costo vacía
                    CentroCosto _CentroCosto = new CentroCosto();
                    _CentroCosto.CentroCostoId = 0;
                    _CentroCosto.Nombre = "";
                    _CentroCosto.Tipo = "";
                    _CentroCosto.Estado = "";
                    _CentroCosto.Compras = "";
                    _CentroCosto.Ventas = "";
                    List<CentroCosto> _CentrosCosto = CentrosCosto.Get().ConsultarOrdenCodigo();
                    // The blank entry is appended after the centres ordered by code, so it always
                    // sits last in the list.
                    _CentrosCosto.Add(_CentroCosto);
                    
                    // Nombre is displayed and CentroCostoId is the value, so SelectedValue reads
                    // and writes the centre id.
                    cboCentrosCostos.DataSource = _CentrosCosto;
                    cboCentrosCostos.DisplayMember = "Nombre";
                    cboCentrosCostos.ValueMember = "CentroCostoId";
                    // SelectedIndex 0 first picks the first real centre, then SelectedValue 0
                    // moves the selection to the blank entry. For example, centres with ids 5 and
                    // 7 give the list [5, 7, 0], and the final selected index is 2.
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
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Editar tercero seleccionado.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                // Only a positive tercero id opens the editor. Convert.ToInt32 turns a null value
                // into 0, so with no tercero loaded nothing happens.
                if (Convert.ToInt32(_Ingreso.TerceroId) > 0)
                {
                    frmEdicionTercero _Editar = new frmEdicionTercero(Negocio.Sistema.Modo.Modificar, _Ingreso.TerceroId);
                    _Editar.ShowDialog();
                    // After the editor confirms, the tercero is reloaded through BuscarTercero
                    // with the returned value as text, so changes made in the dialog appear on
                    // this form.
                    if (_Editar.OkReturn)
                    {
                        BuscarTercero(_Editar.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar los puntos de emisión.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false only while DataSource, DisplayMember and ValueMember are assigned,
                // and goes back to true afterwards. If binding throws, Tag stays false.
                cboPuntosEmision.Tag = false;
                // Lists only the emission points of the current establishment, ordered by code.
                cboPuntosEmision.DataSource = PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                cboPuntosEmision.DisplayMember = "Nombre";
                cboPuntosEmision.ValueMember = "PuntoEmisionId";                
                cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Configura el método de pago seleccionado.
        /// </summary>
        /// <param name="metodoPagoId"></param>
        private void ConfigurarMetodoPago(int metodoPagoId)
        {
            try
            {
                // The id picks which modal entry dialog opens. Each case passes the voucher date
                // parsed from txtFechaEmision, except the card case. When the user confirms, one
                // detail line is appended, built from the dialog's values plus the header concept
                // and, for some methods, the reference. Any id without a case does nothing and
                // leaves totals untouched.
                switch (metodoPagoId)
                {
                    case 1:
                        {
                            // Convert.ToDateTime uses the current culture. The text Ini writes
                            // with ToShortDateString parses back, but an unparseable date throws
                            // into the catch before any dialog opens.
                            frmEdicionPagoEfectivo _Efectivo = new frmEdicionPagoEfectivo(Convert.ToDateTime(txtFechaEmision.Text));
                            _Efectivo.ShowDialog();
                            if (_Efectivo.OkReturn)
                            {
                                _Ingreso.AgregarDetalleEfectivo(_Efectivo.CuentaContableId, _Efectivo.Fecha, _Efectivo.Monto, txtConcepto.Text, txtReferencia.Text);
                            }
                            // Totals are refreshed whether the dialog was confirmed or cancelled.
                            MostrarTotales();
                            break;
                        }
                    case 9:
                        {
                            frmEdicionPagoGiro _Desembolso = new frmEdicionPagoGiro(Convert.ToDateTime(txtFechaEmision.Text));
                            _Desembolso.ShowDialog();
                            if (_Desembolso.OkReturn)
                            {
                                _Ingreso.AgregarDetalleGiro(_Desembolso.CuentaContableId, _Desembolso.CuentaCorrienteId, _Desembolso.Fecha, _Desembolso.FechaVencimiento, _Desembolso.Monto, txtConcepto.Text);
                            }
                            MostrarTotales();
                            break;
                        }
                    case 2:
                        {
                            frmEdicionPagoCheque _Cheque = new frmEdicionPagoCheque(Convert.ToDateTime(txtFechaEmision.Text), txtConcepto.Text);
                            _Cheque.ShowDialog();
                            if (_Cheque.OkReturn)
                            {
                                _Ingreso.AgregarDetalleCheque(_Cheque.CuentaContableId, _Cheque.BancoId, _Cheque.FechaVencimiento, _Cheque.NumeroDocumento, _Cheque.Titular, _Cheque.Monto, txtConcepto.Text);
                            }
                            MostrarTotales();
                            break;
                        }
                    case 3:
                        {
                            frmEdicionPagoDeposito _Deposito = new frmEdicionPagoDeposito(Convert.ToDateTime(txtFechaEmision.Text));
                            _Deposito.ShowDialog();
                            if (_Deposito.OkReturn)
                            {
                                _Ingreso.AgregarDetalleDeposito(_Deposito.CuentaContableId, _Deposito.CuentaCorrienteId, _Deposito.FechaVencimiento, _Deposito.NumeroDocumento, _Deposito.MontoEfectivo, _Deposito.MontoCheques, _Deposito.MontoVouchers, _Deposito.Monto, txtConcepto.Text);
                            }
                            MostrarTotales();
                            break;
                        }
                    case 5:
                        {
                            frmEdicionPagoNotaCredito _NotaCredito = new frmEdicionPagoNotaCredito(Convert.ToDateTime(txtFechaEmision.Text));
                            _NotaCredito.ShowDialog();
                            if (_NotaCredito.OkReturn)
                            {
                                _Ingreso.AgregarDetalleNotaCredito(_NotaCredito.CuentaContableId, _NotaCredito.CuentaCorrienteId, _NotaCredito.Fecha, _NotaCredito.NumeroDocumento, _NotaCredito.Monto, txtConcepto.Text);
                            }
                            MostrarTotales();
                            break;
                        }
                    case 10:
                        {
                            // The crossing dialog also receives the voucher's document and tercero
                            // ids, so it works with whatever tercero is set on _Ingreso at that
                            // moment.
                            frmEdicionPagoCruceCuentas _CruceCuentas = new frmEdicionPagoCruceCuentas(_Ingreso.DocumentoId, _Ingreso.TerceroId, Convert.ToDateTime(txtFechaEmision.Text));
                            _CruceCuentas.ShowDialog();
                            if (_CruceCuentas.OkReturn)
                            {
                                _Ingreso.AgregarDetalleCruceCuentas(_CruceCuentas.DetalleLibroCajaCruceId, _CruceCuentas.CuentaContableId, _CruceCuentas.Fecha, _CruceCuentas.Monto, txtConcepto.Text, txtReferencia.Text);
                            }
                            MostrarTotales();
                            break;
                        }
                    case 6:
                        {
                            frmEdicionPagoRetencionIVA _RetencionIVA = new frmEdicionPagoRetencionIVA(Convert.ToDateTime(txtFechaEmision.Text));
                            _RetencionIVA.ShowDialog();
                            if (_RetencionIVA.OkReturn)
                            {
                                _Ingreso.AgregarDetalleRetencionIVA(_RetencionIVA.CuentaContableId, _RetencionIVA.FechaVencimiento, _RetencionIVA.Monto, _RetencionIVA.NumeroDocumento, txtConcepto.Text);
                            }
                            MostrarTotales();
                            break;
                        }
                    case 7:
                        {
                            frmEdicionPagoRetencionRenta _Retencion = new frmEdicionPagoRetencionRenta(Convert.ToDateTime(txtFechaEmision.Text));
                            _Retencion.ShowDialog();
                            if (_Retencion.OkReturn)
                            {
                                _Ingreso.AgregarDetalleRetencionRenta(_Retencion.CuentaContableId, _Retencion.FechaVencimiento, _Retencion.Monto, _Retencion.NumeroDocumento, txtConcepto.Text);
                            }
                            MostrarTotales();
                            break;
                        }
                    case 4:
                        {
                            // Unlike the other cases, the date comes from _Ingreso.FechaEmision
                            // rather than the text box, and the appended line gets no concept.
                            frmEdicionPagoTarjetaCredito_Ingreso _TarjetaCredito = new frmEdicionPagoTarjetaCredito_Ingreso(_Ingreso.FechaEmision);
                            _TarjetaCredito.ShowDialog();
                            if (_TarjetaCredito.OkReturn)
                            {
                                _Ingreso.AgregarDetalleTarjetaCredito(_TarjetaCredito.CuentaContableId, _TarjetaCredito.TarjetaCreditoId, _TarjetaCredito.Fecha, _TarjetaCredito.NumeroDocumento, _TarjetaCredito.Monto);
                            }
                            MostrarTotales();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Buscar(int ejercicioContable, string serie, int numero)
        {
            try
            {
                // ConfigurarCampos(3) runs only when the search finds a voucher. A miss leaves the
                // form unchanged and shows no message.
                if (_Ingreso.Buscar(ejercicioContable, serie, numero))
                {
                    ConfigurarCampos(3);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void AgregarTercero()
        {
            try
            {
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void MarcarTodos()
        {
            try
            {
                // Setting the flags alone does not change amounts. CalcularPagosDebitos must run
                // after the loop to recompute payments from the new selection, and only then does
                // MostrarTotales show current figures.
                foreach (DetalleDebitosCuentaPorCobrar debitos in _Ingreso.Debitos)
                {
                    debitos.Seleccionado = true;
                }
                _Ingreso.CalcularPagosDebitos();
                MostrarTotales();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void DesmarcarTodos()
        {
            try
            {
                // Same sequence as MarcarTodos, but with every debit cleared, so the recalculation
                // runs on a fully unselected list.
                foreach (DetalleDebitosCuentaPorCobrar debitos in _Ingreso.Debitos)
                {
                    debitos.Seleccionado = false;
                }
                _Ingreso.CalcularPagosDebitos();
                MostrarTotales();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }


        private void SettingGuardarPagar(int orden)
        {
            // Only order 1 changes state, by setting PagarDebitos. Order 0 and any other value
            // leave the flag as it is.
            switch (orden)
            {
                case 0:
                    break;
                case 1:
                    PagarDebitos = true;
                    break;
            }
        }

        private void ConsultarDetalle()
        {
            try
            {
                // The cancellation grid loads its own detail first. The payment grid is then bound
                // to _Ingreso.DetallePago through its binding source.
                grdDetalleCancelacion.ConsultarDetalle();
                _BindingSourceDetallePago.DataSource = _Ingreso.DetallePago;
                grdDetallePago.DataSource = _BindingSourceDetallePago;
                // ResetBindings(false) makes bound controls reread the list items without
                // rereading its schema, so lines added to the same list instance become visible.
                _BindingSourceDetallePago.ResetBindings(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void SettingTabPage(bool contabilizar)
        {
            // Removing the Pagos tab hides grdDetallePago and grdDetalleCancelacion from view.
            // ConsultarDetalle still binds them.
            if (!contabilizar)
            {
                tabControlDetalle.TabPages.Remove(tabDetalleCuentas);
            }
        }

        private void SettingControles(MotivoMovimientoCaja motivo)
        { }

        private void Ini()
        {
            try
            {
                Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                ConsultarDetalle();
                // The date text comes from FechaHora and the fiscal year from Fecha, both from the
                // system date service. The text is written with ToShortDateString so later
                // Convert.ToDateTime calls in this form can parse it.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToShortDateString();
                txtEjercicioContable.Text = Negocio.Sistema.DateTime.Get().Fecha().Year.ToString();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consultar la numeración del punto de emisión seleccionado.
        /// </summary>
        /// <param name="puntoEmisionId">Identificador del punto de emisión.</param>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                int _TipoComprobanteDiarioId = 0;
                int _Numeracion = 0;
                // When the reset parameter is "S" in any letter case, numbering is kept per year
                // of the voucher date, per journal voucher type and per emission point. Otherwise
                // it comes from the document's own numbering for that point.
                if (Variables.Parametros.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos.ToUpper().Equals("S"))
                {
                    // The journal voucher type is taken from the first process returned for id 29.
                    // An empty result throws NegocioException, which the catch below shows, and
                    // serie and number keep their previous text.
                    List<Proceso> procesos = Procesos.Get().Consultar(29);
                    if (procesos.Count > 0)
                    {
                        _TipoComprobanteDiarioId = procesos[0].TipoComprobanteDiarioId;
                    }
                    else
                    {
                        throw new NegocioException(" No existe proceso.");
                    }
                    // The year argument comes from the voucher date, not txtEjercicioContable. A
                    // date moved across a year boundary therefore reads a different numbering.
                    NumeracionTipoComprobanteDiario _Numeracion_temp = NumeracionTiposComprobanteDiario.Get().ObtenerNumeracionSinActualizar(Convert.ToDateTime(txtFechaEmision.Text).Year, _TipoComprobanteDiarioId, puntoEmisionId);
                    _Numeracion = _Numeracion_temp.Numero;
                    // Serie is overwritten in both modes; only the number shown depends on Modo.
                    txtSerie.Text = _Numeracion_temp.Serie;
                }
                else
                {
                    NumeracionDocumento _Numeracion_temp = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Ingreso.DocumentoId, puntoEmisionId);
                    _Numeracion = _Numeracion_temp.Numero;
                    txtSerie.Text = _Numeracion_temp.Serie;
                }

                // Add mode shows the number just read from the numbering. Any other mode keeps the
                // voucher's stored Numero; for example, editing voucher 120 shows 120 even if the
                // numbering would give 131.
                if (Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    txtNumero.Text = _Numeracion.ToString();
                }
                else
                {
                    txtNumero.Text = _Ingreso.Numero.ToString();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void ConsultarDebitos()
        {
            // The debit grid is bound only when there is at least one debit. With an empty list
            // the grid keeps whatever source it had, and PagarDebitos is not set.
            if (_Ingreso.Debitos.Count > 0)
            {
                _BindingSourceDebitos.DataSource = _Ingreso.Debitos;
                grdDetalleDebitos.DataSource = _BindingSourceDebitos;
                SettingGuardarPagar(1);
            }
            else
            {
                SettingGuardarPagar(0);
            }
        }

        /// <summary>
        /// Builds the layout and wires the event handlers. Serie, number and fiscal year start
        /// disabled, and only the constructor's modification branch unlocks them. txtSerie's mask
        /// requires six digits. The debit grid does not generate columns, and only its Pago and
        /// Pagar columns are editable. The payment grid uses mnuTipoPago as its context menu, and
        /// F12 triggers Guardar. BeginInit and EndInit wrap the grid setup so column changes are
        /// applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.tsiAgregarCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label11 = new Ixmezo.Winforms.Controles.Label();
            this.txtEjercicioContable = new Ixmezo.Winforms.Controles.NumericBox();
            this.label1 = new Ixmezo.Winforms.Controles.Label();
            this.txtSerie = new Ixmezo.Winforms.Controles.MaskedTextBox();
            this.lblNumero = new Ixmezo.Winforms.Controles.Label();
            this.txtNumero = new Ixmezo.Winforms.Controles.NumericBox();
            this.chkNumeracionManual = new Ixmezo.Winforms.Controles.CheckBox();
            this.label3 = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.DateBox();
            this.btnFecha = new Ixmezo.Winforms.Controles.Button();
            this.label6 = new Ixmezo.Winforms.Controles.Label();
            this.txtIdentificacion = new Ixmezo.Winforms.Controles.TextBox();
            this.label8 = new Ixmezo.Winforms.Controles.Label();
            this.txtNombre = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarTercero = new Ixmezo.Winforms.Controles.Button();
            this.btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtTelefonos = new Ixmezo.Winforms.Controles.TextBox();
            this.lblVendedor = new Ixmezo.Winforms.Controles.Label();
            this.txtCodigoRecaudador = new Ixmezo.Winforms.Controles.TextBox();
            this.txtNombreRecaudador = new Ixmezo.Winforms.Controles.TextBox();
            this.btnBuscarRecaudador = new Ixmezo.Winforms.Controles.Button();
            this.chkAnticipo = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkPagarDebitos = new Ixmezo.Winforms.Controles.CheckBox();
            this.chkCentroCosto = new Ixmezo.Winforms.Controles.CheckBox();
            this.cboCentrosCostos = new Ixmezo.Winforms.Controles.ComboBox();
            this.label35 = new Ixmezo.Winforms.Controles.Label();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.label9 = new Ixmezo.Winforms.Controles.Label();
            this.txtReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.label12 = new Ixmezo.Winforms.Controles.Label();
            this.txtMonto = new Ixmezo.Winforms.Controles.TextBox();
            this.tabControlDetalle = new Ixmezo.Winforms.Controles.TabControl();
            this.tabDetalleCuentas = new Ixmezo.Winforms.Controles.TabPage();
            this.grdDetallePago = new Ixmezo.Winforms.Controles.DataGridView();
            this.grdDetalleCancelacion = new grdDetalleComprobanteDiario();
            this.grcTipoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaVencimientoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNombreBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaCorrientePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaContablePago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNombreCuentaContable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMontoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCocneptoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieNumeroCruce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAgregarPago = new Ixmezo.Winforms.Controles.Button();
            this.tabFacturasDebitos = new Ixmezo.Winforms.Controles.TabPage();
            this.grdDetalleDebitos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcNombreDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConceptoFacturaDebito = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcReferencia = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaVencimiento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcDiasVencimiento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcValorInteresMora = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcTotal = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.btnMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.btnDesMarcarTodos = new Ixmezo.Winforms.Controles.Button();
            this.label13 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalDebitos = new Ixmezo.Winforms.Controles.TextBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalDebitosSeleccionados = new Ixmezo.Winforms.Controles.TextBox();
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            this.txtSaldoDebitos = new Ixmezo.Winforms.Controles.TextBox();
            this.label36 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.textBox1 = new Ixmezo.Winforms.Controles.TextBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.mnuTipoPago = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuAgregar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarCuentaPago = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuModficar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Size = new System.Drawing.Size(900, 24);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.menuItemFile});
            // 
            // menuItemFile
            // 
            this.menuItemFile.Text = "&Archivo";
            this.menuItemFile.Name = "menuItemFile";
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tsiGuardar, this.tsiAgregarCliente});
            // 
            // tsiGuardar
            // 
            this.tsiGuardar.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.tsiGuardar.Text = "&Guardar";
            this.tsiGuardar.Name = "tsiGuardar";
            this.tsiGuardar.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // tsiAgregarCliente
            // 
            this.tsiAgregarCliente.Text = "Agregar &cliente";
            this.tsiAgregarCliente.Name = "tsiAgregarCliente";
            this.tsiAgregarCliente.Click += new System.EventHandler(this.tsiAgregarCliente_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(860, 28);
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.Name = "pictureBox1";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 33);
            this.label34.Text = "Punto de emisión:";
            this.label34.Name = "label34";
            // 
            // cboPuntosEmision
            // 
            this.cboPuntosEmision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPuntosEmision.Location = new System.Drawing.Point(110, 30);
            this.cboPuntosEmision.Size = new System.Drawing.Size(160, 21);
            this.cboPuntosEmision.TabIndex = 0;
            this.cboPuntosEmision.Name = "cboPuntosEmision";
            this.cboPuntosEmision.SelectedIndexChanged += new System.EventHandler(this.cboPuntosEmision_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(280, 33);
            this.label11.Text = "Ejercicio:";
            this.label11.Name = "label11";
            // 
            // txtEjercicioContable
            // 
            this.txtEjercicioContable.NumericScaleOnFocus = 0;
            this.txtEjercicioContable.NumericScaleOnLostFocus = 0;
            this.txtEjercicioContable.Location = new System.Drawing.Point(340, 30);
            this.txtEjercicioContable.Size = new System.Drawing.Size(50, 20);
            this.txtEjercicioContable.Enabled = false;
            this.txtEjercicioContable.Name = "txtEjercicioContable";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(400, 33);
            this.label1.Text = "Serie:";
            this.label1.Name = "label1";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(440, 30);
            this.txtSerie.Size = new System.Drawing.Size(60, 20);
            this.txtSerie.Enabled = false;
            this.txtSerie.Mask = "000000";
            this.txtSerie.Name = "txtSerie";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(508, 33);
            this.lblNumero.Text = "Número:";
            this.lblNumero.Name = "lblNumero";
            // 
            // txtNumero
            // 
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.Location = new System.Drawing.Point(560, 30);
            this.txtNumero.Size = new System.Drawing.Size(70, 20);
            this.txtNumero.Enabled = false;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNumero_KeyDown);
            // 
            // chkNumeracionManual
            // 
            this.chkNumeracionManual.AutoSize = true;
            this.chkNumeracionManual.Location = new System.Drawing.Point(636, 32);
            this.chkNumeracionManual.Text = "Manual";
            this.chkNumeracionManual.Name = "chkNumeracionManual";
            this.chkNumeracionManual.CheckedChanged += new System.EventHandler(this.chkNumeracionManual_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(700, 33);
            this.label3.Text = "Fecha:";
            this.label3.Name = "label3";
            // 
            // txtFechaEmision
            // 
            this.txtFechaEmision.Location = new System.Drawing.Point(744, 30);
            this.txtFechaEmision.Size = new System.Drawing.Size(80, 20);
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtFechaEmisionKeyDown);
            // 
            // btnFecha
            // 
            this.btnFecha.Location = new System.Drawing.Point(826, 29);
            this.btnFecha.Size = new System.Drawing.Size(24, 24);
            this.btnFecha.Text = "...";
            this.btnFecha.Name = "btnFecha";
            this.btnFecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 60);
            this.label6.Text = "Identificación:";
            this.label6.Name = "label6";
            // 
            // txtIdentificacion
            // 
            this.txtIdentificacion.Location = new System.Drawing.Point(110, 57);
            this.txtIdentificacion.Size = new System.Drawing.Size(120, 20);
            this.txtIdentificacion.Name = "txtIdentificacion";
            this.txtIdentificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRegistroTributario_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 60);
            this.label8.Text = "Nombre:";
            this.label8.Name = "label8";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(296, 57);
            this.txtNombre.Size = new System.Drawing.Size(300, 20);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombre_KeyDown);
            // 
            // btnBuscarTercero
            // 
            this.btnBuscarTercero.Location = new System.Drawing.Point(598, 56);
            this.btnBuscarTercero.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarTercero.Text = "...";
            this.btnBuscarTercero.Name = "btnBuscarTercero";
            this.btnBuscarTercero.Click += new System.EventHandler(this.btnTercero_Click);
            // 
            // btnModificarTercero
            // 
            this.btnModificarTercero.Location = new System.Drawing.Point(624, 56);
            this.btnModificarTercero.Size = new System.Drawing.Size(70, 24);
            this.btnModificarTercero.Text = "Modificar";
            this.btnModificarTercero.Name = "btnModificarTercero";
            this.btnModificarTercero.Click += new System.EventHandler(this.btnModificarTercero_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(700, 60);
            this.label5.Text = "Teléfonos:";
            this.label5.Name = "label5";
            // 
            // txtTelefonos
            // 
            this.txtTelefonos.Location = new System.Drawing.Point(760, 57);
            this.txtTelefonos.Size = new System.Drawing.Size(130, 20);
            this.txtTelefonos.ReadOnly = true;
            this.txtTelefonos.Name = "txtTelefonos";
            // 
            // lblVendedor
            // 
            this.lblVendedor.AutoSize = true;
            this.lblVendedor.Location = new System.Drawing.Point(8, 87);
            this.lblVendedor.Text = "Recaudador:";
            this.lblVendedor.Name = "lblVendedor";
            // 
            // txtCodigoRecaudador
            // 
            this.txtCodigoRecaudador.Location = new System.Drawing.Point(110, 84);
            this.txtCodigoRecaudador.Size = new System.Drawing.Size(80, 20);
            this.txtCodigoRecaudador.Name = "txtCodigoRecaudador";
            this.txtCodigoRecaudador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoRecaudador_KeyDown);
            // 
            // txtNombreRecaudador
            // 
            this.txtNombreRecaudador.Location = new System.Drawing.Point(194, 84);
            this.txtNombreRecaudador.Size = new System.Drawing.Size(300, 20);
            this.txtNombreRecaudador.Name = "txtNombreRecaudador";
            this.txtNombreRecaudador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNombreRecaudador_KeyDown);
            // 
            // btnBuscarRecaudador
            // 
            this.btnBuscarRecaudador.Location = new System.Drawing.Point(496, 83);
            this.btnBuscarRecaudador.Size = new System.Drawing.Size(24, 24);
            this.btnBuscarRecaudador.Text = "...";
            this.btnBuscarRecaudador.Name = "btnBuscarRecaudador";
            this.btnBuscarRecaudador.Click += new System.EventHandler(this.btnBuscarRecaudador_Click);
            // 
            // chkAnticipo
            // 
            this.chkAnticipo.AutoSize = true;
            this.chkAnticipo.Location = new System.Drawing.Point(530, 86);
            this.chkAnticipo.Text = "Anticipo";
            this.chkAnticipo.Name = "chkAnticipo";
            // 
            // chkPagarDebitos
            // 
            this.chkPagarDebitos.AutoSize = true;
            this.chkPagarDebitos.Location = new System.Drawing.Point(610, 86);
            this.chkPagarDebitos.Text = "Pagar débitos";
            this.chkPagarDebitos.Name = "chkPagarDebitos";
            // 
            // chkCentroCosto
            // 
            this.chkCentroCosto.AutoSize = true;
            this.chkCentroCosto.Location = new System.Drawing.Point(710, 86);
            this.chkCentroCosto.Text = "Centro de costo";
            this.chkCentroCosto.Name = "chkCentroCosto";
            this.chkCentroCosto.CheckedChanged += new System.EventHandler(this.chkCentroCosto_CheckedChanged);
            // 
            // cboCentrosCostos
            // 
            this.cboCentrosCostos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentrosCostos.Location = new System.Drawing.Point(710, 104);
            this.cboCentrosCostos.Size = new System.Drawing.Size(180, 21);
            this.cboCentrosCostos.TabIndex = 0;
            this.cboCentrosCostos.Name = "cboCentrosCostos";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 114);
            this.label35.Text = "Concepto:";
            this.label35.Name = "label35";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Location = new System.Drawing.Point(110, 111);
            this.txtConcepto.Size = new System.Drawing.Size(480, 20);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.TextChanged += new System.EventHandler(this.txtConcepto_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 141);
            this.label9.Text = "Referencia:";
            this.label9.Name = "label9";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(110, 138);
            this.txtReferencia.Size = new System.Drawing.Size(480, 20);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.TextChanged += new System.EventHandler(this.txtReferencia_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(600, 141);
            this.label12.Text = "Monto:";
            this.label12.Name = "label12";
            // 
            // txtMonto
            // 
            this.txtMonto.Location = new System.Drawing.Point(650, 138);
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            this.txtMonto.ReadOnly = true;
            this.txtMonto.Name = "txtMonto";
            // 
            // tabControlDetalle
            // 
            this.tabControlDetalle.Location = new System.Drawing.Point(8, 166);
            this.tabControlDetalle.Size = new System.Drawing.Size(882, 300);
            this.tabControlDetalle.SelectedIndex = 0;
            this.tabControlDetalle.Name = "tabControlDetalle";
            this.tabControlDetalle.Controls.Add(this.tabDetalleCuentas);
            this.tabControlDetalle.Controls.Add(this.tabFacturasDebitos);
            // 
            // tabDetalleCuentas
            // 
            this.tabDetalleCuentas.Text = "Pagos";
            this.tabDetalleCuentas.Name = "tabDetalleCuentas";
            this.tabDetalleCuentas.Controls.Add(this.grdDetallePago);
            this.tabDetalleCuentas.Controls.Add(this.grdDetalleCancelacion);
            // 
            // grdDetalleCancelacion
            // 
            this.grdDetalleCancelacion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdDetalleCancelacion.Height = 130;
            this.grdDetalleCancelacion.TabIndex = 1;
            this.grdDetalleCancelacion.Name = "grdDetalleCancelacion";
            // 
            // grdDetallePago
            // 
            this.grdDetallePago.ContextMenuStrip = this.mnuTipoPago;
            this.grdDetallePago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDetallePago.ReadOnly = false;
            this.grdDetallePago.TabIndex = 0;
            this.grdDetallePago.Name = "grdDetallePago";
            this.grdDetallePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.grcTipoPago, this.grcFechaEmisionPago, this.grcFechaVencimientoPago, this.grcNombreBanco, this.grcCuentaCorrientePago, this.grcNumeroDocumentoPago, this.grcCuentaContablePago, this.grcNombreCuentaContable, this.grcMontoPago, this.grcCocneptoPago, this.grcSerieNumeroCruce});
            this.grdDetallePago.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetallePago_CellValidating);
            this.grdDetallePago.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.grdDetallePago_EditingControlShowing);
            this.grdDetallePago.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.grdDetallePago_CellBeginEdit);
            this.grdDetallePago.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetallePago_CellEndEdit);
            this.grdDetallePago.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetallePago_CellContextMenuStripNeeded);
            this.grdDetallePago.Enter += new System.EventHandler(this.grdDetallePago_Enter);
            this.grdDetallePago.Leave += new System.EventHandler(this.grdDetallePago_Leave);
            this.grdDetallePago.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdDetallePago_MouseUp);
            this.grdDetallePago.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GrdDetalleMouseClick);
            this.grdDetallePago.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetallePago_KeyDown);
            this.grdDetallePago.SelectionChanged += new System.EventHandler(this.grdDetalle_SelectionChanged);
            // 
            // grcTipoPago
            // 
            this.grcTipoPago.DataPropertyName = "NombreMetodoPago";
            this.grcTipoPago.HeaderText = "Método de pago";
            this.grcTipoPago.ReadOnly = true;
            this.grcTipoPago.Name = "grcTipoPago";
            // 
            // grcFechaEmisionPago
            // 
            this.grcFechaEmisionPago.DataPropertyName = "FechaEmision";
            this.grcFechaEmisionPago.HeaderText = "Fecha";
            this.grcFechaEmisionPago.Name = "grcFechaEmisionPago";
            // 
            // grcFechaVencimientoPago
            // 
            this.grcFechaVencimientoPago.DataPropertyName = "FechaVencimiento";
            this.grcFechaVencimientoPago.HeaderText = "Vencimiento";
            this.grcFechaVencimientoPago.Name = "grcFechaVencimientoPago";
            // 
            // grcNombreBanco
            // 
            this.grcNombreBanco.DataPropertyName = "NombreBanco";
            this.grcNombreBanco.HeaderText = "Banco";
            this.grcNombreBanco.ReadOnly = true;
            this.grcNombreBanco.Name = "grcNombreBanco";
            // 
            // grcCuentaCorrientePago
            // 
            this.grcCuentaCorrientePago.DataPropertyName = "NumeroCuentaCorriente";
            this.grcCuentaCorrientePago.HeaderText = "Cuenta corriente";
            this.grcCuentaCorrientePago.ReadOnly = true;
            this.grcCuentaCorrientePago.Name = "grcCuentaCorrientePago";
            // 
            // grcNumeroDocumentoPago
            // 
            this.grcNumeroDocumentoPago.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumentoPago.HeaderText = "Documento";
            this.grcNumeroDocumentoPago.Name = "grcNumeroDocumentoPago";
            // 
            // grcCuentaContablePago
            // 
            this.grcCuentaContablePago.DataPropertyName = "CodigoCuentaContable";
            this.grcCuentaContablePago.HeaderText = "Cuenta";
            this.grcCuentaContablePago.Name = "grcCuentaContablePago";
            // 
            // grcNombreCuentaContable
            // 
            this.grcNombreCuentaContable.DataPropertyName = "NombreCuentaContable";
            this.grcNombreCuentaContable.HeaderText = "Nombre de la cuenta";
            this.grcNombreCuentaContable.ReadOnly = true;
            this.grcNombreCuentaContable.Name = "grcNombreCuentaContable";
            // 
            // grcMontoPago
            // 
            this.grcMontoPago.DataPropertyName = "Monto";
            this.grcMontoPago.HeaderText = "Monto";
            this.grcMontoPago.DefaultCellStyle.Format = "N2";
            this.grcMontoPago.Name = "grcMontoPago";
            // 
            // grcCocneptoPago
            // 
            this.grcCocneptoPago.DataPropertyName = "Concepto";
            this.grcCocneptoPago.HeaderText = "Concepto";
            this.grcCocneptoPago.Name = "grcCocneptoPago";
            // 
            // grcSerieNumeroCruce
            // 
            this.grcSerieNumeroCruce.DataPropertyName = "SerieNumeroCruce";
            this.grcSerieNumeroCruce.HeaderText = "Cruce";
            this.grcSerieNumeroCruce.ReadOnly = true;
            this.grcSerieNumeroCruce.Name = "grcSerieNumeroCruce";
            // 
            // btnAgregarPago
            // 
            this.btnAgregarPago.Location = new System.Drawing.Point(8, 470);
            this.btnAgregarPago.Size = new System.Drawing.Size(100, 24);
            this.btnAgregarPago.Text = "&Agregar pago";
            this.btnAgregarPago.Name = "btnAgregarPago";
            this.btnAgregarPago.Click += new System.EventHandler(this.btnAgregarPago_Click);
            // 
            // tabFacturasDebitos
            // 
            this.tabFacturasDebitos.Text = "Débitos";
            this.tabFacturasDebitos.Name = "tabFacturasDebitos";
            this.tabFacturasDebitos.Controls.Add(this.grdDetalleDebitos);
            this.tabFacturasDebitos.Controls.Add(this.btnMarcarTodos);
            this.tabFacturasDebitos.Controls.Add(this.btnDesMarcarTodos);
            this.tabFacturasDebitos.Controls.Add(this.label13);
            this.tabFacturasDebitos.Controls.Add(this.txtTotalDebitos);
            this.tabFacturasDebitos.Controls.Add(this.label10);
            this.tabFacturasDebitos.Controls.Add(this.txtTotalDebitosSeleccionados);
            this.tabFacturasDebitos.Controls.Add(this.label31);
            this.tabFacturasDebitos.Controls.Add(this.txtSaldoDebitos);
            // 
            // grdDetalleDebitos
            // 
            this.grdDetalleDebitos.AllowUserToAddRows = false;
            this.grdDetalleDebitos.AutoGenerateColumns = false;
            this.grdDetalleDebitos.Location = new System.Drawing.Point(0, 0);
            this.grdDetalleDebitos.Size = new System.Drawing.Size(870, 240);
            this.grdDetalleDebitos.TabIndex = 0;
            this.grdDetalleDebitos.Name = "grdDetalleDebitos";
            this.grdDetalleDebitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.grcNombreDocumento, this.grcNumero, this.grcFechaEmision, this.grcConceptoFacturaDebito, this.grcReferencia, this.grcFechaVencimiento, this.grcMonto, this.grcSaldo, this.grcDiasVencimiento, this.grcValorInteresMora, this.grcTotal, this.grcPago, this.grcSeleccionado});
            this.grdDetalleDebitos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalleFacturasDebitos_CellValidating);
            this.grdDetalleDebitos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetalleFacturasDebitos_CellContentClick);
            // 
            // grcNombreDocumento
            // 
            this.grcNombreDocumento.DataPropertyName = "NombreDocumento";
            this.grcNombreDocumento.HeaderText = "Documento";
            this.grcNombreDocumento.ReadOnly = true;
            this.grcNombreDocumento.Name = "grcNombreDocumento";
            // 
            // grcNumero
            // 
            this.grcNumero.DataPropertyName = "SerieNumero";
            this.grcNumero.HeaderText = "Número";
            this.grcNumero.ReadOnly = true;
            this.grcNumero.Name = "grcNumero";
            // 
            // grcFechaEmision
            // 
            this.grcFechaEmision.DataPropertyName = "FechaEmision";
            this.grcFechaEmision.HeaderText = "Fecha";
            this.grcFechaEmision.ReadOnly = true;
            this.grcFechaEmision.Name = "grcFechaEmision";
            // 
            // grcConceptoFacturaDebito
            // 
            this.grcConceptoFacturaDebito.DataPropertyName = "Concepto";
            this.grcConceptoFacturaDebito.HeaderText = "Concepto";
            this.grcConceptoFacturaDebito.ReadOnly = true;
            this.grcConceptoFacturaDebito.Name = "grcConceptoFacturaDebito";
            // 
            // grcReferencia
            // 
            this.grcReferencia.DataPropertyName = "Referencia";
            this.grcReferencia.HeaderText = "Referencia";
            this.grcReferencia.ReadOnly = true;
            this.grcReferencia.Name = "grcReferencia";
            // 
            // grcFechaVencimiento
            // 
            this.grcFechaVencimiento.DataPropertyName = "FechaVencimiento";
            this.grcFechaVencimiento.HeaderText = "Vencimiento";
            this.grcFechaVencimiento.ReadOnly = true;
            this.grcFechaVencimiento.Name = "grcFechaVencimiento";
            // 
            // grcMonto
            // 
            this.grcMonto.DataPropertyName = "Monto";
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.DefaultCellStyle.Format = "N2";
            this.grcMonto.ReadOnly = true;
            this.grcMonto.Name = "grcMonto";
            // 
            // grcSaldo
            // 
            this.grcSaldo.DataPropertyName = "Saldo";
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.DefaultCellStyle.Format = "N2";
            this.grcSaldo.ReadOnly = true;
            this.grcSaldo.Name = "grcSaldo";
            // 
            // grcDiasVencimiento
            // 
            this.grcDiasVencimiento.DataPropertyName = "DiasVencimiento";
            this.grcDiasVencimiento.HeaderText = "Días";
            this.grcDiasVencimiento.ReadOnly = true;
            this.grcDiasVencimiento.Name = "grcDiasVencimiento";
            // 
            // grcValorInteresMora
            // 
            this.grcValorInteresMora.DataPropertyName = "ValorInteresMora";
            this.grcValorInteresMora.HeaderText = "Interés de mora";
            this.grcValorInteresMora.DefaultCellStyle.Format = "N2";
            this.grcValorInteresMora.ReadOnly = true;
            this.grcValorInteresMora.Name = "grcValorInteresMora";
            // 
            // grcTotal
            // 
            this.grcTotal.DataPropertyName = "Total";
            this.grcTotal.HeaderText = "Total";
            this.grcTotal.DefaultCellStyle.Format = "N2";
            this.grcTotal.ReadOnly = true;
            this.grcTotal.Name = "grcTotal";
            // 
            // grcPago
            // 
            this.grcPago.DataPropertyName = "Pago";
            this.grcPago.HeaderText = "Pago";
            this.grcPago.DefaultCellStyle.Format = "N2";
            this.grcPago.Name = "grcPago";
            // 
            // grcSeleccionado
            // 
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "Pagar";
            this.grcSeleccionado.Name = "grcSeleccionado";
            // 
            // btnMarcarTodos
            // 
            this.btnMarcarTodos.Location = new System.Drawing.Point(0, 244);
            this.btnMarcarTodos.Size = new System.Drawing.Size(100, 24);
            this.btnMarcarTodos.Text = "Marcar todos";
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click);
            // 
            // btnDesMarcarTodos
            // 
            this.btnDesMarcarTodos.Location = new System.Drawing.Point(104, 244);
            this.btnDesMarcarTodos.Size = new System.Drawing.Size(100, 24);
            this.btnDesMarcarTodos.Text = "Desmarcar todos";
            this.btnDesMarcarTodos.Name = "btnDesMarcarTodos";
            this.btnDesMarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 249);
            this.label13.Text = "Total:";
            this.label13.Name = "label13";
            // 
            // txtTotalDebitos
            // 
            this.txtTotalDebitos.Location = new System.Drawing.Point(340, 246);
            this.txtTotalDebitos.Size = new System.Drawing.Size(90, 20);
            this.txtTotalDebitos.ReadOnly = true;
            this.txtTotalDebitos.Name = "txtTotalDebitos";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(436, 249);
            this.label10.Text = "Seleccionado:";
            this.label10.Name = "label10";
            // 
            // txtTotalDebitosSeleccionados
            // 
            this.txtTotalDebitosSeleccionados.Location = new System.Drawing.Point(516, 246);
            this.txtTotalDebitosSeleccionados.Size = new System.Drawing.Size(90, 20);
            this.txtTotalDebitosSeleccionados.ReadOnly = true;
            this.txtTotalDebitosSeleccionados.Name = "txtTotalDebitosSeleccionados";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(612, 249);
            this.label31.Text = "Saldo:";
            this.label31.Name = "label31";
            // 
            // txtSaldoDebitos
            // 
            this.txtSaldoDebitos.Location = new System.Drawing.Point(652, 246);
            this.txtSaldoDebitos.Size = new System.Drawing.Size(90, 20);
            this.txtSaldoDebitos.ReadOnly = true;
            this.txtSaldoDebitos.Name = "txtSaldoDebitos";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(120, 475);
            this.label36.Text = "Notas:";
            this.label36.Name = "label36";
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(170, 472);
            this.txtNotas.Size = new System.Drawing.Size(420, 40);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(600, 475);
            this.label4.Text = "";
            this.label4.Name = "label4";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(600, 492);
            this.textBox1.Size = new System.Drawing.Size(10, 20);
            this.textBox1.Visible = false;
            this.textBox1.Name = "textBox1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Text = "";
            this.label2.Name = "label2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 0);
            this.label7.Text = "";
            this.label7.Name = "label7";
            // 
            // mnuTipoPago
            // 
            this.mnuTipoPago.Name = "mnuTipoPago";
            this.mnuTipoPago.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuAgregar, this.mnuAgregarCuentaPago, this.mnuModficar, this.mnuEliminar});
            // 
            // mnuAgregar
            // 
            this.mnuAgregar.Text = "Agregar";
            this.mnuAgregar.Name = "mnuAgregar";
            this.mnuAgregar.Click += new System.EventHandler(this.mnuAgregarPago_Click);
            // 
            // mnuAgregarCuentaPago
            // 
            this.mnuAgregarCuentaPago.Text = "Agregar cuenta";
            this.mnuAgregarCuentaPago.Name = "mnuAgregarCuentaPago";
            this.mnuAgregarCuentaPago.Click += new System.EventHandler(this.mnuAgregarCuentaPago_Click);
            // 
            // mnuModficar
            // 
            this.mnuModficar.Text = "Modificar";
            this.mnuModficar.Name = "mnuModficar";
            this.mnuModficar.Click += new System.EventHandler(this.mnuModficar_Click);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Text = "Eliminar";
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
            // 
            // frmEdicionComprobanteIngresoCaja_MultipleDebitos
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.MainMenuStrip = this.menuStrip;
            this.Text = "Comprobante de ingreso";
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtEjercicioContable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.chkNumeracionManual);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFechaEmision);
            this.Controls.Add(this.btnFecha);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtIdentificacion);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtNombre);
            this.Controls.Add(this.btnBuscarTercero);
            this.Controls.Add(this.btnModificarTercero);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTelefonos);
            this.Controls.Add(this.lblVendedor);
            this.Controls.Add(this.txtCodigoRecaudador);
            this.Controls.Add(this.txtNombreRecaudador);
            this.Controls.Add(this.btnBuscarRecaudador);
            this.Controls.Add(this.chkAnticipo);
            this.Controls.Add(this.chkPagarDebitos);
            this.Controls.Add(this.chkCentroCosto);
            this.Controls.Add(this.cboCentrosCostos);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.tabControlDetalle);
            this.Controls.Add(this.btnAgregarPago);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Name = "frmEdicionComprobanteIngresoCaja_MultipleDebitos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
