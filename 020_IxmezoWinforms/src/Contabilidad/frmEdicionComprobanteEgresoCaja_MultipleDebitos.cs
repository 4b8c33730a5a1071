/*
 * A WinForms editing form for a cash egress voucher whose payments are tied to the debits of one
 * third party. The constructor builds the controls, fills the emission-point and cost-centre
 * combos, reads parameters and starts a fresh ComprobanteEgreso. That object holds the state every
 * method shares: the third party, the payment list and the voucher number. Each payment method has
 * its own modal dialog, chosen by a numeric method id. When a dialog returns OK, its values go to
 * an Agregar*, Modificar* or EliminarPago call on that object. After a payment is added, changed
 * or removed, CalcularPagosDebitos runs and MostrarTotales is called.
 */
using System;
using System.Windows.Forms;
using WinFormsUI.Docking;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Entidades;
using Ixmezo.Negocio.Sistema;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Winforms.Sistema;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Controles;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Contabilidad
{
    public partial class frmEdicionComprobanteEgresoCaja_MultipleDebitos : Edicion
    {

        #region Variables

        /// <summary>
        /// Set only by the constructor. ConsultarNumeracion compares it with Modo.Insercion to
        /// choose between the next free number and the voucher's own number.
        /// </summary>
        Ixmezo.Negocio.Sistema.Modo Modo;
        Ixmezo.Winforms.Controles.Button btnDesMarcarTodos;
        Ixmezo.Winforms.Controles.Button btnMarcarTodos;
        Ixmezo.Winforms.Controles.Button btnTercero;
        Ixmezo.Winforms.Controles.TextBox txtNombre;
        Ixmezo.Winforms.Controles.Label label13;
        Ixmezo.Winforms.Controles.TextBox txtIdentificacion;
        Ixmezo.Winforms.Controles.Label label9;
        Ixmezo.Winforms.Controles.Label label8;
        Ixmezo.Winforms.Controles.Label label6;
        Ixmezo.Winforms.Controles.TextBox txtReferencia;
        /// <summary>
        /// Its text is parsed with Convert.ToDateTime to pick the numbering year and to seed every
        /// new-payment dialog. A value that does not parse raises an exception that the calling
        /// method catches and shows, so nothing is added.
        /// </summary>
        public DateBox txtFechaEmision;
        Ixmezo.Winforms.Controles.Button btnFecha;
        Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        Ixmezo.Winforms.Controles.MenuStrip menuStrip;
        Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
        /// <summary>
        /// Copied from the constructor argument and passed to SettingTabPage right after Ini(0).
        /// </summary>
        bool Contabilizar = false;
        List<CuentaContable> _CuentasContables = new List<CuentaContable>();
        Ixmezo.Winforms.Controles.TextBox txtTotalDebitosSeleccionados;
        DataGridViewEdicion grdDetalleDebitos;
        Ixmezo.Winforms.Controles.Label label31;
        Ixmezo.Winforms.Controles.TextBox txtSaldoDebitos;
        Ixmezo.Winforms.Controles.TabControl tabControlCuentas;
        Ixmezo.Winforms.Controles.TabPage tabDetalleCuentas;
        Ixmezo.Winforms.Controles.TabPage tabFacturasDebitos;
        Ixmezo.Winforms.Controles.Label label36;
        Ixmezo.Winforms.Controles.Label label4;
        Ixmezo.Winforms.Controles.TextBox txtTotalDebitos;
        Parametro Parametros = new Parametro(); bool Editando = false;
        /// <summary>
        /// Starts disabled. ConsultarNumeracion writes either the next sequence number or the saved
        /// voucher number into it.
        /// </summary>
        public NumericBox txtNumero;
        Ixmezo.Winforms.Controles.Label lblNumero;
        Ixmezo.Winforms.Controles.Label label35;
        Ixmezo.Winforms.Controles.TextBox txtConcepto;
        /// <summary>
        /// Filled from the Serie of whichever numbering source ConsultarNumeracion uses. Its mask
        /// "000000" accepts six digits.
        /// </summary>
        Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        Ixmezo.Winforms.Controles.Label label1;
        Ixmezo.Winforms.Controles.ContextMenuStrip mnuPago;
        System.Windows.Forms.ToolStripMenuItem mnuAgregarPago, mnuEliminarPago;
        /// <summary>
        /// Edits and deletes use CurrentRow.Index as the index into _Egreso.DetallePago, so the
        /// grid rows must stay in the same order and count as that list.
        /// </summary>
        public Ixmezo.Winforms.Controles.DataGridView grdDetallePago;
        Ixmezo.Winforms.Controles.Button btnAgregarPago;
        Ixmezo.Winforms.Controles.Button btnAgregarCancelacion;
        Ixmezo.Winforms.Controles.Label label2;
        List<MotivoMovimientoCaja> _MotivosMovimientoCaja = new List<MotivoMovimientoCaja>();
        System.Windows.Forms.ToolStripMenuItem mnuAgregarCuentaPago;
        Ixmezo.Winforms.Controles.Label label5;
        Ixmezo.Winforms.Controles.TextBox txtTelefonos;
        List<Proceso> _Procesos = new List<Proceso>();
        grdDetalleComprobanteDiario grdDetalleCancelacion;
        List<Ixmezo.Entidades.CategoriaCheque> _CategoriasCheque = new List<Ixmezo.Entidades.CategoriaCheque>();
        List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();
        /// <summary>
        /// The voucher being edited. Every payment change goes through this object, and the grids
        /// and totals are refreshed from it afterwards. The constructor replaces this initial
        /// instance after the controls exist.
        /// </summary>
        Ixmezo.Negocio.Contabilidad.ComprobanteEgreso _Egreso = new Ixmezo.Negocio.Contabilidad.ComprobanteEgreso(true);
        Ixmezo.Entidades.Parametro _Parametros = new Ixmezo.Entidades.Parametro();
        BindingSource _BindingSource = new BindingSource();
        bool GoDebe = true;
        Ixmezo.Winforms.Controles.Label label7;
        Ixmezo.Winforms.Controles.TextBox txtMonto;
        BindingSource _BindingSourceDetalleCancelacion = new BindingSource();
        BindingSource _BindingSourceDetallePago = new BindingSource();
        BindingSource _BindingSourceCheques = new BindingSource();
        BindingSource _BindingSourceDebitos = new BindingSource();
        public bool EsDoubleClick = false;
        public int idxRowGrid2 = 0;
        public int RowsScrolling = 0;

        #endregion

        #region Constructor

        /// <summary>
        /// The steps must run in this order. Controls have to exist before the combo boxes are
        /// filled. Parameters and the new voucher have to be in place before Ini(0) and
        /// SettingTabPage run. Any exception is only shown in a message box, and the
        /// half-initialised form is still returned to the caller.
        /// </summary>
        public frmEdicionComprobanteEgresoCaja_MultipleDebitos(Ixmezo.Negocio.Sistema.Modo modo, bool contabilizar)
        {
            try
            {
                Modo = modo;
                Contabilizar = contabilizar;
                // Valid is inherited from Edicion. When it is false the constructor returns before
                // InitializeComponent, so none of the controls declared above are created.
                if (!Valid) return;
                InitializeComponent();
                ConsultarPuntosEmision();
                ConfigurarCentrosCosto();
                Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // This replaces the field-initialiser instance, so Ini(0) and everything after it
                // work on this object.
                _Egreso = new Ixmezo.Negocio.Contabilidad.ComprobanteEgreso(true);
                Ini(0);
                SettingTabPage(Contabilizar);
                // SendKeys queues a Tab keystroke for whichever window is active when the queue is
                // processed, which moves focus one control forward.
                SendKeys.Send("{tab}");
                // The handler is run directly with null event arguments for the point that
                // ConsultarPuntosEmision bound first. The handler therefore has to tolerate a null
                // EventArgs.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                this.grdDetalleCancelacion.ConfigurarControles(true, false);
                // If the configured id is zero or negative, the first bound point stays selected.
                // A positive id changes SelectedValue, and when that changes the selected index,
                // SelectedIndexChanged fires again through the wiring in InitializeComponent.
                if (Variables.PuntoEmision_Usuario.PuntoEmisionComprobanteEgresoId > 0)
                {
                    this.cboPuntosEmision.SelectedValue = Variables.PuntoEmision_Usuario.PuntoEmisionComprobanteEgresoId;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos

        private void ConfigurarCentrosCosto()
        {
            try
            {
                // The comparison is case-sensitive, so only an uppercase "S" enables cost centres.
                // A null parameter throws and ends up in the catch below.
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    // The blank entry has id 0 and empty text, so the combo shows an empty line
                    // that stands for no cost centre.
                    CentroCosto centroCosto0 = new Ixmezo.Entidades.CentroCosto();
                    centroCosto0.CentroCostoId = 0;
                    centroCosto0.Nombre = "";
                    centroCosto0.Tipo = "";
                    centroCosto0.Estado = "";
                    centroCosto0.Compras = "";
                    centroCosto0.Ventas = "";
                    List<Ixmezo.Entidades.CentroCosto> centrosCostos = Ixmezo.Negocio.Sistema.CentrosCosto.Get().ConsultarOrdenCodigo();
                    // The blank entry is appended after the queried list. For example, with three
                    // centres the list holds four items and the blank one sits at index 3.
                    centrosCostos.Add(centroCosto0);
                    this.cboCentrosCostos.DataSource = centrosCostos;
                    this.cboCentrosCostos.DisplayMember = "Nombre";
                    this.cboCentrosCostos.ValueMember = "CentroCostoId";
                    this.cboCentrosCostos.SelectedIndex = 0;
                    this.chkCentroCosto.Visible = true;
                    this.cboCentrosCostos.Visible = true;
                    this.chkCentroCosto.Enabled = true;
                    this.cboCentrosCostos.Enabled = true;
                    this.chkCentroCosto.Checked = true;
                    // Selecting value 0 moves the selection from the first item (chosen by
                    // SelectedIndex = 0 above) to the blank entry. In the three-centre example the
                    // selection ends at index 3.
                    this.cboCentrosCostos.SelectedValue = 0;
                }
                else
                {
                    // With cost centres off, both controls are hidden, disabled and unchecked, so
                    // chkCentroCosto_CheckedChanged sees the unchecked state.
                    this.chkCentroCosto.Visible = false;
                    this.cboCentrosCostos.Visible = false;
                    this.chkCentroCosto.Enabled = false;
                    this.cboCentrosCostos.Enabled = false;
                    this.chkCentroCosto.Checked = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarTercero()
        {
            try
            {
                // Only a loaded third party (id above zero) can be edited. With none loaded, the
                // method does nothing and shows no message.
                if (Convert.ToInt32(_Egreso.TerceroId) > 0)
                {
                    frmEdicionTercero edicion = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Edicion, _Egreso.TerceroId);
                    edicion.ShowDialog();
                    if (edicion.OkReturn)
                    {
                        // The third party is looked up again with the id the dialog returned, so
                        // the header fields reflect the edited record.
                        BuscarTercero(edicion.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The dialog is chosen by method id: 1 cash, 2 issued cheque, 8 debit note, 10 account
        /// crossing, 4 credit card. Id 3 and any unlisted id open no dialog. The dialog is loaded
        /// from DetallePago[indice], but the update is written at the grid's current row, so
        /// callers must pass that row's index. The header concept is always used in place of any
        /// concept from the dialog. ConfigurarMetodoPago uses the same id-to-dialog mapping, so a
        /// new method has to be added in both places.
        /// </summary>
        private void ModificarPago(int indice)
        {
            try
            {
                int tipoMetodoPago = _Egreso.DetallePago[indice].MetodoPagoId;
                switch (tipoMetodoPago)
                {
                    case 1:
                        #region Efectivo

                        frmEdicionPagoEfectivo edicionEfectivo = new frmEdicionPagoEfectivo(_Egreso.DetallePago[indice]);
                        edicionEfectivo.ShowDialog();
                        if (edicionEfectivo.OkReturn)
                        {
                            // Only cash and account-crossing updates also take the header
                            // reference. Cheque, debit-note and card updates receive only the
                            // concept.
                            this._Egreso.ModificarDetalleEfectivo(grdDetallePago.CurrentRow.Index, edicionEfectivo.CuentaContableId, edicionEfectivo.Fecha, edicionEfectivo.Monto, this.txtConcepto.Text,
                                this.txtReferencia.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 2:
                        #region Cheque Emitido

                        frmEdicionPagoChequeEmitido edicionChequeEmitido = new frmEdicionPagoChequeEmitido(_Egreso.DetallePago[indice], false);
                        edicionChequeEmitido.ShowDialog();
                        if (edicionChequeEmitido.OkReturn)
                        {
                            this._Egreso.ModificarDetalleCheque(grdDetallePago.CurrentRow.Index, edicionChequeEmitido.CuentaContableId,
                                edicionChequeEmitido.CuentaCorrienteId, edicionChequeEmitido.FechaVencimiento, edicionChequeEmitido.NumeroDocumento,
                                 edicionChequeEmitido.Monto, this.txtConcepto.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 8:
                        #region Nota de Débito

                        frmEdicionPagoNotaDebito edicionNotaDebito = new frmEdicionPagoNotaDebito(_Egreso.DetallePago[indice]);
                        edicionNotaDebito.ShowDialog();
                        if (edicionNotaDebito.OkReturn)
                        {
                            this._Egreso.ModificarDetalleNotaDebito(grdDetallePago.CurrentRow.Index, edicionNotaDebito.CuentaContableId,
                                edicionNotaDebito.CuentaCorrienteId, edicionNotaDebito.Fecha, edicionNotaDebito.NumeroDocumento,
                                 edicionNotaDebito.Monto, this.txtConcepto.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 10:
                        #region Cruce de Cuentas

                        // The crossing dialog also receives the voucher's document id and third
                        // party, in addition to the payment being edited.
                        frmEdicionPagoCruceCuentas edicionCruceCuentas = new frmEdicionPagoCruceCuentas(this._Egreso.DocumentoId, this._Egreso.TerceroId, this._Egreso.DetallePago[indice]);
                        edicionCruceCuentas.ShowDialog();
                        if (edicionCruceCuentas.OkReturn)
                        {
                            this._Egreso.ModificarDetalleCruceCuentas(grdDetallePago.CurrentRow.Index, edicionCruceCuentas.DetalleLibroCajaCruceId, edicionCruceCuentas.CuentaContableId, edicionCruceCuentas.Fecha,
                                 edicionCruceCuentas.Monto, this.txtConcepto.Text, this.txtReferencia.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 4:
                        #region Tarjeta de Crédito

                        frmEdicionPagoTarjetaCredito_Egreso edicionTarjeta = new frmEdicionPagoTarjetaCredito_Egreso(_Egreso.DetallePago[indice]);
                        edicionTarjeta.ShowDialog();
                        if (edicionTarjeta.OkReturn)
                        {
                            this._Egreso.ModificarDetalleTarjetaCredito(grdDetallePago.CurrentRow.Index, edicionTarjeta.CuentaContableId,
                                edicionTarjeta.CuentaCorrienteId, edicionTarjeta.Fecha, edicionTarjeta.NumeroDocumento,
                                edicionTarjeta.Monto, this.txtConcepto.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    // When the method is 3 or unknown, nothing is modified, but the debit
                    // recalculation and totals below still run.
                    case 3:
                        break;
                }

                // The changed payment is shared out again among the debits ticked.
                _Egreso.CalcularPagosDebitos();
                this.MostrarTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Two checks run before anything else. A missing third party stops the method with an
        /// error. An empty concept asks the user, and answering Yes only moves focus to the concept
        /// box.
        /// </summary>
        private void AgregarCompra()
        {
            try
            {
                //verificar si tiene datos generales
                if (!(_Egreso.TerceroId > 0))
                {
                    MessageBox.Show("Seleccione un tercero.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Verificar concepto
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    string respuesta = MessageBox.Show("¿Desea agregar un concepto?",
                        Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    // The DialogResult is compared through its name, so "Yes" matches
                    // DialogResult.Yes. Answering No continues past the check.
                    if (respuesta == "Yes")
                    {
                        txtConcepto.Focus();
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ConsultarPuntosEmision()
        {
            try
            {
                // Tag is false only while the data source is being bound and is set back to true
                // once binding is complete.
                this.cboPuntosEmision.Tag = false;
                this.cboPuntosEmision.DataSource = Ixmezo.Negocio.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Variables.Establecimiento.EstablecimientoId);
                this.cboPuntosEmision.DisplayMember = "Nombre";
                this.cboPuntosEmision.ValueMember = "PuntoEmisionId";
                this.cboPuntosEmision.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Two numbering sources exist. When the restart parameter is "S" in any case, the number
        /// comes from a journal-type sequence per year of the emission date and per emission point.
        /// Otherwise it comes from the voucher's document sequence per emission point. Both are
        /// read with ObtenerNumeracionSinActualizar. Any failure, including an unparsable date or a
        /// missing process, is shown in a message box and leaves the number fields unchanged.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                int tipoComprobanteDiarioId = 0;
                int sig = 0;
                if (Variables.Parametros.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos.ToUpper().Equals("S"))
                {
                    // Only the first process returned supplies the journal type. Any others are
                    // ignored.
                    List<Proceso> procesos = Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(37);
                    if (procesos.Count > 0)
                    {
                        tipoComprobanteDiarioId = procesos[0].TipoComprobanteDiarioId;
                    }
                    else
                    {
                        // This is thrown into the catch below, so the user sees the message and
                        // serie and number keep their previous text.
                        throw new NegocioException(" No existe proceso.");
                    }
                    //obtener numeracion
                    NumeracionTipoComprobanteDiario numeracion = Ixmezo.Negocio.Sistema.NumeracionTiposComprobanteDiario.Get().ObtenerNumeracionSinActualizar(
                        Convert.ToDateTime(this.txtFechaEmision.Text).Year, tipoComprobanteDiarioId, puntoEmisionId);
                    // The year comes from the emission date box, so changing the date to another
                    // year can change both the sequence and the series.
                    sig = numeracion.Numero;
                    this.txtSerie.Text = numeracion.Serie;
                }
                else
                {
                    //obtener numeracion
                    NumeracionDocumento numeracion = Ixmezo.Negocio.Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(_Egreso.DocumentoId, puntoEmisionId);
                    sig = numeracion.Numero;
                    this.txtSerie.Text = numeracion.Serie;
                }

                // The series is replaced in both modes, but the number only in insertion mode. For
                // example, a new voucher whose sequence reports 15 shows "15". An edited voucher
                // keeps its own Numero whatever the sequence says.
                if (Modo.Equals(Ixmezo.Negocio.Sistema.Modo.Insercion))
                    this.txtNumero.Text = sig.ToString();
                else
                    this.txtNumero.Text = _Egreso.Numero.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Runs the same third-party and concept checks as AgregarCompra, with the same Yes/No
        /// handling of an empty concept.
        /// </summary>
        private void AgregarRetencion()
        {
            try
            {
                string respuesta;
                //verificar si tiene datos generales
                if (!(_Egreso.TerceroId > 0))
                {
                    MessageBox.Show("Seleccione un tercero.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Verificar concepto
                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    respuesta = MessageBox.Show("¿Desea agregar un concepto?",
                        Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                    if (respuesta == "Yes")
                    {
                        txtConcepto.Focus();
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// There is no try/catch here, so an exception from the dialog propagates to the event
        /// handler that called this method.
        /// </summary>
        private void AgregarCancelacion()
        {
            frmConsultaTipoCancelacion frm = new frmConsultaTipoCancelacion(Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPROBANTE_EGRESO);
            frm.ShowDialog();
            if (frm.OkReturn)
            {
                // The chosen cancellation type is passed on as text, together with the current
                // header concept.
                AgregarTipoCancelacion(frm.ValReturn.ToString(), this.txtConcepto.Text);
            }
        }

        private void AgregarPago()
        {
            // When the parameter is "CHEQUE" in any case, the method chooser is skipped and the
            // issued-cheque dialog (id 2) opens directly.
            if (Ixmezo.Entorno.Variables.Parametros.Modo_Metodos_Pago_Comprobantes_Egreso.ToUpper().Equals("CHEQUE"))
            {
                this.ConfigurarMetodoPago(2);
            }
            else
            {
                frmConsultaMetodosPago frm = new frmConsultaMetodosPago(Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPROBANTE_EGRESO, false);
                frm.ShowDialog();
                if (frm.OkReturn)
                {
                    // The chooser's return value is converted to the numeric method id that
                    // ConfigurarMetodoPago switches on.
                    this.ConfigurarMetodoPago(Convert.ToInt32(frm.ValReturn));
                }
            }

            //calcular el total de los detalles de pagos cuando se marca como pago del crédito
            _Egreso.CalcularPagosDebitos();
            // This runs even when a dialog was cancelled, so the figures are recomputed every time
            // the action is used.
            MostrarTotalDebitosSeleccionados();
            this.MostrarTotales();
        }

        /// <summary>
        /// Each new-payment dialog is seeded with the emission date. The date text is parsed before
        /// the dialog opens, so an invalid date ends up in the catch with no dialog shown. Only an
        /// OK result adds a detail line, and the totals are refreshed either way.
        /// </summary>
        private void ConfigurarMetodoPago(int metodoPagoId)
        {
            try
            {
                switch (metodoPagoId)
                {
                    case 1:
                        #region Efectivo

                        frmEdicionPagoEfectivo edicionEfectivo = new frmEdicionPagoEfectivo(Convert.ToDateTime(this.txtFechaEmision.Text));
                        edicionEfectivo.ShowDialog();
                        if (edicionEfectivo.OkReturn)
                        {
                            this._Egreso.AgregarDetalleEfectivo(edicionEfectivo.CuentaContableId, edicionEfectivo.Fecha, edicionEfectivo.Monto, this.txtConcepto.Text, this.txtReferencia.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 2:
                        #region Cheque Emitido

                        frmEdicionPagoChequeEmitido edicionCheque = new frmEdicionPagoChequeEmitido(Convert.ToDateTime(this.txtFechaEmision.Text));
                        edicionCheque.ShowDialog();
                        if (edicionCheque.OkReturn)
                        {
                            this._Egreso.AgregarDetalleCheque(edicionCheque.CuentaContableId, edicionCheque.CuentaCorrienteId, edicionCheque.FechaVencimiento, edicionCheque.NumeroDocumento, edicionCheque.Monto, this.txtConcepto.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 8:
                        #region Nota de Débito

                        frmEdicionPagoNotaDebito edicionNotaDebito = new frmEdicionPagoNotaDebito(Convert.ToDateTime(this.txtFechaEmision.Text));
                        edicionNotaDebito.ShowDialog();
                        if (edicionNotaDebito.OkReturn)
                        {
                            this._Egreso.AgregarDetalleNotaDebito(edicionNotaDebito.CuentaContableId, edicionNotaDebito.CuentaCorrienteId, edicionNotaDebito.Fecha, edicionNotaDebito.NumeroDocumento, edicionNotaDebito.Monto, this.txtConcepto.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 10:
                        #region Cruce de Cuentas

                        frmEdicionPagoCruceCuentas edicionCruceCuentas = new frmEdicionPagoCruceCuentas(this._Egreso.DocumentoId, this._Egreso.TerceroId, Convert.ToDateTime(this.txtFechaEmision.Text));
                        edicionCruceCuentas.ShowDialog();
                        if (edicionCruceCuentas.OkReturn)
                        {
                            this._Egreso.AgregarDetalleCruceCuentas(edicionCruceCuentas.DetalleLibroCajaCruceId, edicionCruceCuentas.CuentaContableId, edicionCruceCuentas.Fecha, edicionCruceCuentas.Monto, this.txtConcepto.Text, this.txtReferencia.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    case 4:
                        #region Tarjeta de Crédito

                        frmEdicionPagoTarjetaCredito_Egreso edicionTarjeta = new frmEdicionPagoTarjetaCredito_Egreso(Convert.ToDateTime(this.txtFechaEmision.Text));
                        edicionTarjeta.ShowDialog();
                        if (edicionTarjeta.OkReturn)
                        {
                            this._Egreso.AgregarDetalleTarjetaCredito(edicionTarjeta.CuentaContableId, edicionTarjeta.CuentaCorrienteId, edicionTarjeta.Fecha, edicionTarjeta.NumeroDocumento, edicionTarjeta.Monto, this.txtConcepto.Text);
                        }
                        this.MostrarTotales();

                        #endregion
                        break;
                    // Id 3 and any id not listed add nothing and do not refresh the totals here;
                    // AgregarPago refreshes them afterwards.
                    case 3:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AgregarTipoCancelacion(string tipo, string concepto)
        {
        }

        /// <summary>
        /// Fields are reconfigured only when _Egreso.Buscar reports a match. On a miss the form
        /// keeps its current contents and shows no message.
        /// </summary>
        private void Buscar(int ejercicioContableId, string serie, int numero)
        {
            try
            {

                if (_Egreso.Buscar(ejercicioContableId, serie, numero))
                {
                    this.ConfigurarCampos(3);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EliminarTipoCancelacion()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes the payment in the current grid row, reloads the grid from the voucher, and puts
        /// the cursor on the amount cell of the last row. With an empty list it does nothing, and
        /// when no rows remain it sets no cursor.
        /// </summary>
        private void EliminarTipoPago()
        {
            try
            {
                if (this._Egreso.DetallePago.Count > 0)
                {
                    // The current grid row selects the payment to remove. This relies on the grid
                    // rows matching DetallePago one to one.
                    this._Egreso.EliminarPago(grdDetallePago.CurrentRow.Index);
                    //recargar datos
                    this.ConsultarDetalle();
                    //poner el focus en la última fila
                    if (_Egreso.DetallePago.Count > 0)
                    {
                        // Count - 1 points at the last row after the reload. For example, deleting
                        // one of three payments leaves two, so the cursor goes to row 1. The cell
                        // is found by the column name "grcMontoPago", so renaming that column
                        // breaks this lookup.
                        grdDetallePago.CurrentCell = grdDetallePago.Rows[_Egreso.DetallePago.Count - 1].Cells["grcMontoPago"];
                        grdDetallePago.Focus();
                    }
                    //mostrar totales
                    _Egreso.CalcularPagosDebitos();
                    this.MostrarTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void AgregarTercero()
        {
            try
            {
                // A new third party is created in insertion mode with id 0 and the supplier type.
                frmEdicionTercero edicion = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Insercion, 0, Ixmezo.Clases.TipoTercero.PROVEEDOR);
                // The dialog opens only when it reports itself valid. A successful save is
                // followed by a lookup of the new record by the id it returned.
                if (edicion.Valid)
                {
                    edicion.ShowDialog();
                    if (edicion.OkReturn)
                    {
                        this.BuscarTercero(edicion.ValReturn.ToString(), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Dispose

        private System.ComponentModel.IContainer components = null;
        Ixmezo.Winforms.Controles.Label label10;
        NumericBox txtEjercicioContable;
        Ixmezo.Winforms.Controles.CheckBox chkAnticipo;
        Ixmezo.Winforms.Controles.CheckBox chkPagarDebitos;
        #endregion
        bool PagarDebitos = false;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTipoPago;
        System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;
        System.Windows.Forms.DataGridViewTextBoxColumn grcFechaVencimientoPago;
        System.Windows.Forms.DataGridViewTextBoxColumn grcCuentaCorrientePago;
        System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCuentaContablePago;
        System.Windows.Forms.DataGridViewTextBoxColumn grcCocneptoPago;
        System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;
        System.Windows.Forms.DataGridViewTextBoxColumn grcConcepto;
        System.Windows.Forms.DataGridViewTextBoxColumn grcSerieNumeroCruce;
        Ixmezo.Winforms.Controles.Button btnModificarTercero;
        Ixmezo.Winforms.Controles.CheckBox chkCentroCosto;
        Ixmezo.Winforms.Controles.ComboBox cboCentrosCostos;
        Ixmezo.Winforms.Controles.PictureBox pictureBox1;
        Ixmezo.Winforms.Controles.Label label12;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNombreDocumento;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumero;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaEmision;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcConceptoFacturaDebito;
        System.Windows.Forms.DataGridViewTextBoxColumn grcReferencia;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcFechaVencimiento;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSaldo;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcDiasVencimiento;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcValorInteresMora;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcTotal;
        Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPago;
        Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        public string numero = null;
        Ixmezo.Winforms.Controles.CheckBox chkNumeracionManual;
        Ixmezo.Winforms.Controles.Label label34;
        Ixmezo.Winforms.Controles.ComboBox cboPuntosEmision;
        System.Windows.Forms.ToolStripMenuItem modificarToolStripMenuItem;

        /// <summary>
        /// Creates and lays out every control and wires their events. BeginInit/EndInit on the two
        /// grids and SuspendLayout/ResumeLayout enclose the setup so layout runs once at the end.
        /// F12 triggers Guardar. Serie, number and fiscal year start disabled. The debits grid has
        /// AutoGenerateColumns off, so only its thirteen listed columns appear, bound through
        /// DataPropertyName. In that grid only Pago and the Pagar check column can be edited. The
        /// payment grid's column names are referenced from code, so they must not be renamed.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip = new Ixmezo.Winforms.Controles.MenuStrip();
            this.menuItemFile = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuGuardar = new Ixmezo.Winforms.Controles.ToolStripMenuItem();
            this.mnuAgregarTercero = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new Ixmezo.Winforms.Controles.PictureBox();
            this.label34 = new Ixmezo.Winforms.Controles.Label();
            this.cboPuntosEmision = new Ixmezo.Winforms.Controles.ComboBox();
            this.label10 = new Ixmezo.Winforms.Controles.Label();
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
            this.btnTercero = new Ixmezo.Winforms.Controles.Button();
            this.btnModificarTercero = new Ixmezo.Winforms.Controles.Button();
            this.label5 = new Ixmezo.Winforms.Controles.Label();
            this.txtTelefonos = new Ixmezo.Winforms.Controles.TextBox();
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
            this.tabControlCuentas = new Ixmezo.Winforms.Controles.TabControl();
            this.tabDetalleCuentas = new Ixmezo.Winforms.Controles.TabPage();
            this.grdDetallePago = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcTipoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcFechaVencimientoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaCorrientePago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCuentaContablePago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConcepto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMontoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCocneptoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcSerieNumeroCruce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAgregarPago = new Ixmezo.Winforms.Controles.Button();
            this.grdDetalleCancelacion = new grdDetalleComprobanteDiario();
            this.btnAgregarCancelacion = new Ixmezo.Winforms.Controles.Button();
            this.tabFacturasDebitos = new Ixmezo.Winforms.Controles.TabPage();
            this.grdDetalleDebitos = new Ixmezo.Winforms.Controles.DataGridViewEdicion();
            this.grcNombreDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcFechaEmision = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcConceptoFacturaDebito = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label4 = new Ixmezo.Winforms.Controles.Label();
            this.txtTotalDebitosSeleccionados = new Ixmezo.Winforms.Controles.TextBox();
            this.label31 = new Ixmezo.Winforms.Controles.Label();
            this.txtSaldoDebitos = new Ixmezo.Winforms.Controles.TextBox();
            this.label36 = new Ixmezo.Winforms.Controles.Label();
            this.txtNotas = new Ixmezo.Winforms.Controles.TextBox();
            this.label2 = new Ixmezo.Winforms.Controles.Label();
            this.label7 = new Ixmezo.Winforms.Controles.Label();
            this.mnuPago = new Ixmezo.Winforms.Controles.ContextMenuStrip();
            this.mnuAgregarPago = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAgregarCuentaPago = new System.Windows.Forms.ToolStripMenuItem();
            this.modificarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEliminarPago = new System.Windows.Forms.ToolStripMenuItem();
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
            this.menuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuGuardar, this.mnuAgregarTercero});
            // 
            // mnuGuardar
            // 
            this.mnuGuardar.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuGuardar.Text = "&Guardar";
            this.mnuGuardar.Name = "mnuGuardar";
            this.mnuGuardar.Click += new System.EventHandler(this.tsiGuardar_Click);
            // 
            // mnuAgregarTercero
            // 
            this.mnuAgregarTercero.Text = "Agregar &tercero";
            this.mnuAgregarTercero.Name = "mnuAgregarTercero";
            this.mnuAgregarTercero.Click += new System.EventHandler(this.tsiAgregarCliente_Click);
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
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(280, 33);
            this.label10.Text = "Ejercicio:";
            this.label10.Name = "label10";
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
            // btnTercero
            // 
            this.btnTercero.Location = new System.Drawing.Point(598, 56);
            this.btnTercero.Size = new System.Drawing.Size(24, 24);
            this.btnTercero.Text = "...";
            this.btnTercero.Name = "btnTercero";
            this.btnTercero.Click += new System.EventHandler(this.btnTercero_Click);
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
            this.label35.Location = new System.Drawing.Point(8, 87);
            this.label35.Text = "Concepto:";
            this.label35.Name = "label35";
            // 
            // txtConcepto
            // 
            this.txtConcepto.Location = new System.Drawing.Point(110, 84);
            this.txtConcepto.Size = new System.Drawing.Size(410, 20);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.TextChanged += new System.EventHandler(this.txtConcepto_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 114);
            this.label9.Text = "Referencia:";
            this.label9.Name = "label9";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(110, 111);
            this.txtReferencia.Size = new System.Drawing.Size(410, 20);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.TextChanged += new System.EventHandler(this.txtReferencia_TextChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(530, 114);
            this.label12.Text = "Monto:";
            this.label12.Name = "label12";
            // 
            // txtMonto
            // 
            this.txtMonto.Location = new System.Drawing.Point(580, 111);
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            this.txtMonto.ReadOnly = true;
            this.txtMonto.Name = "txtMonto";
            // 
            // tabControlCuentas
            // 
            this.tabControlCuentas.Location = new System.Drawing.Point(8, 136);
            this.tabControlCuentas.Size = new System.Drawing.Size(882, 330);
            this.tabControlCuentas.SelectedIndex = 0;
            this.tabControlCuentas.Name = "tabControlCuentas";
            this.tabControlCuentas.Controls.Add(this.tabDetalleCuentas);
            this.tabControlCuentas.Controls.Add(this.tabFacturasDebitos);
            // 
            // tabDetalleCuentas
            // 
            this.tabDetalleCuentas.Text = "Pagos y cuentas";
            this.tabDetalleCuentas.Name = "tabDetalleCuentas";
            this.tabDetalleCuentas.Controls.Add(this.grdDetallePago);
            this.tabDetalleCuentas.Controls.Add(this.btnAgregarPago);
            this.tabDetalleCuentas.Controls.Add(this.grdDetalleCancelacion);
            this.tabDetalleCuentas.Controls.Add(this.btnAgregarCancelacion);
            // 
            // grdDetallePago
            // 
            this.grdDetallePago.ContextMenuStrip = this.mnuPago;
            this.grdDetallePago.Location = new System.Drawing.Point(0, 0);
            this.grdDetallePago.ReadOnly = false;
            this.grdDetallePago.Size = new System.Drawing.Size(874, 140);
            this.grdDetallePago.TabIndex = 0;
            this.grdDetallePago.Name = "grdDetallePago";
            this.grdDetallePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.grcTipoPago, this.grcFechaEmisionPago, this.grcFechaVencimientoPago, this.grcCuentaCorrientePago, this.grcNumeroDocumentoPago, this.grcCuentaContablePago, this.grcConcepto, this.grcMontoPago, this.grcCocneptoPago, this.grcSerieNumeroCruce});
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
            // grcConcepto
            // 
            this.grcConcepto.DataPropertyName = "NombreCuentaContable";
            this.grcConcepto.HeaderText = "Nombre de la cuenta";
            this.grcConcepto.ReadOnly = true;
            this.grcConcepto.Name = "grcConcepto";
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
            this.btnAgregarPago.Location = new System.Drawing.Point(0, 142);
            this.btnAgregarPago.Size = new System.Drawing.Size(100, 24);
            this.btnAgregarPago.Text = "&Agregar pago";
            this.btnAgregarPago.Name = "btnAgregarPago";
            this.btnAgregarPago.Click += new System.EventHandler(this.btnAgregarPago_Click);
            // 
            // grdDetalleCancelacion
            // 
            this.grdDetalleCancelacion.Location = new System.Drawing.Point(0, 168);
            this.grdDetalleCancelacion.Size = new System.Drawing.Size(874, 130);
            this.grdDetalleCancelacion.TabIndex = 1;
            this.grdDetalleCancelacion.Name = "grdDetalleCancelacion";
            // 
            // btnAgregarCancelacion
            // 
            this.btnAgregarCancelacion.Location = new System.Drawing.Point(0, 300);
            this.btnAgregarCancelacion.Size = new System.Drawing.Size(100, 24);
            this.btnAgregarCancelacion.Text = "Agregar &cuenta";
            this.btnAgregarCancelacion.Name = "btnAgregarCancelacion";
            this.btnAgregarCancelacion.Click += new System.EventHandler(this.btnAgregarCancelacion_Click);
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
            this.tabFacturasDebitos.Controls.Add(this.label4);
            this.tabFacturasDebitos.Controls.Add(this.txtTotalDebitosSeleccionados);
            this.tabFacturasDebitos.Controls.Add(this.label31);
            this.tabFacturasDebitos.Controls.Add(this.txtSaldoDebitos);
            // 
            // grdDetalleDebitos
            // 
            this.grdDetalleDebitos.AllowUserToAddRows = false;
            this.grdDetalleDebitos.AutoGenerateColumns = false;
            this.grdDetalleDebitos.Location = new System.Drawing.Point(0, 0);
            this.grdDetalleDebitos.Size = new System.Drawing.Size(870, 270);
            this.grdDetalleDebitos.TabIndex = 0;
            this.grdDetalleDebitos.Name = "grdDetalleDebitos";
            this.grdDetalleDebitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.grcNombreDocumento, this.grcNumero, this.grcFechaEmision, this.grcConceptoFacturaDebito, this.grcReferencia, this.grcFechaVencimiento, this.grcMonto, this.grcSaldo, this.grcDiasVencimiento, this.grcValorInteresMora, this.grcTotal, this.grcPago, this.grcSeleccionado});
            this.grdDetalleDebitos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.grdDetalleFacturasDebitos_CellValidating);
            this.grdDetalleDebitos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFacturasDebitos_CellContentClick);
            this.grdDetalleDebitos.SelectionChanged += new System.EventHandler(this.grdFacturasDebitos_SelectionChanged);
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
            this.btnMarcarTodos.Location = new System.Drawing.Point(0, 274);
            this.btnMarcarTodos.Size = new System.Drawing.Size(100, 24);
            this.btnMarcarTodos.Text = "Marcar todos";
            this.btnMarcarTodos.Name = "btnMarcarTodos";
            this.btnMarcarTodos.Click += new System.EventHandler(this.btnMarcarTodos_Click_1);
            // 
            // btnDesMarcarTodos
            // 
            this.btnDesMarcarTodos.Location = new System.Drawing.Point(104, 274);
            this.btnDesMarcarTodos.Size = new System.Drawing.Size(100, 24);
            this.btnDesMarcarTodos.Text = "Desmarcar todos";
            this.btnDesMarcarTodos.Name = "btnDesMarcarTodos";
            this.btnDesMarcarTodos.Click += new System.EventHandler(this.btnDesMarcarTodos_Click_1);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 279);
            this.label13.Text = "Total:";
            this.label13.Name = "label13";
            // 
            // txtTotalDebitos
            // 
            this.txtTotalDebitos.Location = new System.Drawing.Point(340, 276);
            this.txtTotalDebitos.Size = new System.Drawing.Size(90, 20);
            this.txtTotalDebitos.ReadOnly = true;
            this.txtTotalDebitos.Name = "txtTotalDebitos";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(436, 279);
            this.label4.Text = "Seleccionado:";
            this.label4.Name = "label4";
            // 
            // txtTotalDebitosSeleccionados
            // 
            this.txtTotalDebitosSeleccionados.Location = new System.Drawing.Point(516, 276);
            this.txtTotalDebitosSeleccionados.Size = new System.Drawing.Size(90, 20);
            this.txtTotalDebitosSeleccionados.ReadOnly = true;
            this.txtTotalDebitosSeleccionados.Name = "txtTotalDebitosSeleccionados";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(612, 279);
            this.label31.Text = "Saldo:";
            this.label31.Name = "label31";
            // 
            // txtSaldoDebitos
            // 
            this.txtSaldoDebitos.Location = new System.Drawing.Point(652, 276);
            this.txtSaldoDebitos.Size = new System.Drawing.Size(90, 20);
            this.txtSaldoDebitos.ReadOnly = true;
            this.txtSaldoDebitos.Name = "txtSaldoDebitos";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(8, 475);
            this.label36.Text = "Notas:";
            this.label36.Name = "label36";
            // 
            // txtNotas
            // 
            this.txtNotas.Location = new System.Drawing.Point(60, 472);
            this.txtNotas.Size = new System.Drawing.Size(520, 40);
            this.txtNotas.Multiline = true;
            this.txtNotas.Name = "txtNotas";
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
            // mnuPago
            // 
            this.mnuPago.Name = "mnuPago";
            this.mnuPago.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.mnuAgregarPago, this.mnuAgregarCuentaPago, this.modificarToolStripMenuItem, this.mnuEliminarPago});
            // 
            // mnuAgregarPago
            // 
            this.mnuAgregarPago.Text = "Agregar";
            this.mnuAgregarPago.Name = "mnuAgregarPago";
            this.mnuAgregarPago.Click += new System.EventHandler(this.mnuAgregarPago_Click_1);
            // 
            // mnuAgregarCuentaPago
            // 
            this.mnuAgregarCuentaPago.Text = "Agregar cuenta";
            this.mnuAgregarCuentaPago.Name = "mnuAgregarCuentaPago";
            this.mnuAgregarCuentaPago.Click += new System.EventHandler(this.mnuAgregarCuentaPago_Click);
            // 
            // modificarToolStripMenuItem
            // 
            this.modificarToolStripMenuItem.Text = "Modificar";
            this.modificarToolStripMenuItem.Name = "modificarToolStripMenuItem";
            this.modificarToolStripMenuItem.Click += new System.EventHandler(this.modificarToolStripMenuItem_Click);
            // 
            // mnuEliminarPago
            // 
            this.mnuEliminarPago.Text = "Eliminar";
            this.mnuEliminarPago.Name = "mnuEliminarPago";
            this.mnuEliminarPago.Click += new System.EventHandler(this.mnuEliminarPago_Click);
            // 
            // frmEdicionComprobanteEgresoCaja_MultipleDebitos
            // 
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.MainMenuStrip = this.menuStrip;
            this.Text = "Comprobante de egreso";
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.cboPuntosEmision);
            this.Controls.Add(this.label10);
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
            this.Controls.Add(this.btnTercero);
            this.Controls.Add(this.btnModificarTercero);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTelefonos);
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
            this.Controls.Add(this.tabControlCuentas);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.txtNotas);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Name = "frmEdicionComprobanteEgresoCaja_MultipleDebitos";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleDebitos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
