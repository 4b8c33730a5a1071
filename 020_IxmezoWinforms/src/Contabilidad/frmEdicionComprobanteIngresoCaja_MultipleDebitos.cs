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
#endregion

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteIngresoCaja_MultipleDebitos : Ixmezo.Winforms.Formularios.Edicion
    {
        #region "Declaración de Variables"
        private Negocio.Sistema.Modo Modo;
        private bool Contabilizar = false;
        private List<CuentaContable> _CuentaContable = new List<CuentaContable>();
        private Entidades.Parametro Parametros = new Entidades.Parametro();
        private List<MotivoMovimientoCaja> _MotivosMovimientoCaja = new List<MotivoMovimientoCaja>();
        private List<Proceso> _Procesos = new List<Proceso>();
        private List<CuentaCorriente> _CuentasCorriente = new List<CuentaCorriente>();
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
        private bool PagarDebitos = false;
        private bool GoDebe = true;
        #endregion

        #region "BindingSources"
        private BindingSource _BindingSource = new BindingSource();
        private BindingSource _BindingSourceDetalleCancelacion = new BindingSource();
        private BindingSource _BindingSourceDetallePago = new BindingSource();
        private BindingSource _BindingSourceDepositos = new BindingSource();
        private BindingSource _BindingSourceCheques = new BindingSource();
        private BindingSource _BindingSourceChequesCustodia = new BindingSource();
        private BindingSource _BindingSourceTarjetas = new BindingSource();
        private BindingSource _BindingSourceRetenciones = new BindingSource();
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
                InitializeComponent();
                // The points of issue must be bound before the constructor later triggers the
                // numbering lookup, which needs a selected PuntoEmisionId.
                ConsultarPuntosEmision();
                ConfigurarCentrosCosto();
                // Ini loads the parameters again, so the value read here is replaced a few lines
                // later.
                Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                Ini();

                if (Modo.Equals(Negocio.Sistema.Modo.Agregar))
                {
                    TabText = "Agregar C/Ingreso";
                    cboPuntosEmision.Enabled = true;
                }
                else
                {
                    TabText = "Modificar C/Ingreso";
                    // Both modes leave the point-of-issue combo enabled. Modify mode also opens
                    // serie, number and fiscal year so an existing receipt can be located.
                    cboPuntosEmision.Enabled = true;
                    txtSerie.Enabled = true;
                    txtNumero.Enabled = true;
                    txtNumero.Focus();
                    txtEjercicioContable.Enabled = true;
                }

                // Takes the first recaudador found for the tercero matched by code "001" as the
                // receipt's default. If no tercero or no recaudador is found, both recaudador text
                // boxes stay empty.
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

                // Sends a Tab keystroke so focus moves off the first control once the form is
                // shown.
                SendKeys.Send("{tab}");
                SettingTabPage(Contabilizar);
                ConsultarDetalle();
                // The handler is called directly with a null EventArgs so the serie and number are
                // filled for the point selected by binding. That step must stay after
                // ConsultarDetalle and Ini, because the numbering reads the date in
                // txtFechaEmision.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                grdDetalleCancelacion.ConfigurarControles(false, true);

                // The user's own default point of issue is applied only when its id is greater
                // than zero. Setting SelectedValue afterwards can change the selection again after
                // the direct handler call above.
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
                // Cost centres are configured only when the parameter is exactly "S". Any other
                // value hides and disables both controls and unchecks the box.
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
                    // The blank option with id 0 is appended after the ordered list, so it ends up
                    // last. If the query returns nothing, the blank option is the only entry.
                    _CentrosCosto.Add(_CentroCosto);
                    
                    cboCentrosCostos.DataSource = _CentrosCosto;
                    cboCentrosCostos.DisplayMember = "Nombre";
                    cboCentrosCostos.ValueMember = "CentroCostoId";
                    cboCentrosCostos.SelectedIndex = 0;
                    chkCentroCosto.Visible = true;
                    cboCentrosCostos.Visible = true;
                    chkCentroCosto.Enabled = true;
                    cboCentrosCostos.Enabled = true;
                    chkCentroCosto.Checked = true;
                    // SelectedIndex 0 first picks the first real cost centre. Selecting value 0
                    // then moves the selection to the blank option, so the form starts with no
                    // cost centre chosen.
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
                // The editor opens only when the receipt already has a tercero with an id greater
                // than zero. A null id converts to 0 and skips the edit.
                if (Convert.ToInt32(_Ingreso.TerceroId) > 0)
                {
                    frmEdicionTercero _Editar = new frmEdicionTercero(Negocio.Sistema.Modo.Modificar, _Ingreso.TerceroId);
                    _Editar.ShowDialog();
                    if (_Editar.OkReturn)
                    {
                        // The tercero is reloaded from the value the editor returns, so changes
                        // made in the dialog show on this form. Nothing is reloaded if the dialog
                        // is cancelled.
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
                // Tag is false while the data source is assigned and becomes true only after
                // DisplayMember and ValueMember are set. Any code that reads Tag can tell a list
                // still being bound from one that is ready. If binding throws, Tag stays false.
                cboPuntosEmision.Tag = false;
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
                // The key is the payment method id. Each case opens its own dialog and adds a
                // detail line to the receipt only when that dialog returns OK.
                switch (metodoPagoId)
                {
                    case 1:
                        {
                            // Convert.ToDateTime throws if txtFechaEmision does not hold a valid
                            // date. The catch below then shows the message, and no dialog opens.
                            frmEdicionPagoEfectivo _Efectivo = new frmEdicionPagoEfectivo(Convert.ToDateTime(txtFechaEmision.Text));
                            _Efectivo.ShowDialog();
                            if (_Efectivo.OkReturn)
                            {
                                _Ingreso.AgregarDetalleEfectivo(_Efectivo.CuentaContableId, _Efectivo.Fecha, _Efectivo.Monto, txtConcepto.Text, txtReferencia.Text);
                            }
                            // Totals are recalculated even when the dialog is cancelled, so the
                            // displayed figures always reflect the current payment lines.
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
                            // The cheque dialog also receives the current concept text as its
                            // starting value.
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
                                // A deposit records its cash, cheque and voucher parts separately,
                                // along with the total amount.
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
                            // The account-offset dialog needs the document id and the tercero so
                            // it can list only entries for that customer. The chosen source line
                            // id is stored with the payment.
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
                            // The card dialog is opened with the receipt's FechaEmision field, not
                            // with the text box date used by the other payment types.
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
                // The fields are switched to the found-record layout only when a receipt with that
                // year, serie and number exists. Otherwise the form is left as it was.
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
                // Every debt is marked. CalcularPagosDebitos must run afterwards so the payments
                // assigned to each debt follow the new selection before totals are shown.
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
                // Clearing every mark still requires the payment recalculation, or stale payment
                // amounts would stay on the debts.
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
            // Order 1 sets PagarDebitos to true. Order 0 leaves the flag as it is, so once set it
            // stays true for the life of the form.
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
                grdDetalleCancelacion.ConsultarDetalle();
                // The payment grid is bound to the receipt's own DetallePago list.
                // ResetBindings(false) refreshes the values without rebuilding the columns.
                _BindingSourceDetallePago.DataSource = _Ingreso.DetallePago;
                grdDetallePago.DataSource = _BindingSourceDetallePago;
                _BindingSourceDetallePago.ResetBindings(false);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void SettingTabPage(bool contabilizar)
        {
            // Without accounting, the entries tab is removed rather than hidden, so later code
            // cannot assume tabDetalleCuentas is still in TabPages.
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
                // The emission date and fiscal year come from Negocio.Sistema.DateTime rather than
                // the local clock. The year is taken from the date, e.g. an emission date in 2024
                // gives fiscal year 2024.
                txtFechaEmision.Text = Negocio.Sistema.DateTime.Get().FechaHora().ToString();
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
                // ToUpper makes the check accept "s" as well as "S". In that mode numbering runs
                // per year, type of journal voucher and point of issue. Otherwise it runs per
                // document and point of issue.
                if (Variables.Parametros.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos.ToUpper().Equals("S"))
                {
                    // The journal voucher type comes from the first process returned for id 29.
                    // With no process, a NegocioException is thrown and the catch shows its
                    // message, leaving serie and number unchanged.
                    List<Proceso> procesos = Procesos.Get().Consultar(29);
                    if (procesos.Count > 0)
                    {
                        _TipoComprobanteDiarioId = procesos[0].TipoComprobanteDiarioId;
                    }
                    else
                    {
                        throw new NegocioException(" No existe proceso.");
                    }
                    // The year passed is the year of the emission date in the text box, so
                    // changing the date to another year can change the number shown.
                    NumeracionTipoComprobanteDiario _Numeracion_temp = NumeracionTiposComprobanteDiario.Get().ObtenerNumeracionSinActualizar(Convert.ToDateTime(txtFechaEmision.Text).Year, _TipoComprobanteDiarioId, puntoEmisionId);
                    _Numeracion = _Numeracion_temp.Numero;
                    txtSerie.Text = _Numeracion_temp.Serie;
                }
                else
                {
                    NumeracionDocumento _Numeracion_temp = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Ingreso.DocumentoId, puntoEmisionId);
                    _Numeracion = _Numeracion_temp.Numero;
                    txtSerie.Text = _Numeracion_temp.Serie;
                }

                // In add mode the next available number is shown. In modify mode the receipt keeps
                // its own number, but the serie is still overwritten from the numbering lookup.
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
            // The debits grid is bound only when the receipt has at least one debt. With none, the
            // grid keeps whatever source it had before.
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



    }
}
