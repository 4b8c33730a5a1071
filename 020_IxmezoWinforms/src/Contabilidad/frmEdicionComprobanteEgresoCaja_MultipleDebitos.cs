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
        public DateBox txtFechaEmision;
        Ixmezo.Winforms.Controles.Button btnFecha;
        Ixmezo.Winforms.Controles.Label label3;
        public Ixmezo.Winforms.Controles.TextBox txtNotas;
        Ixmezo.Winforms.Controles.MenuStrip menuStrip;
        Ixmezo.Winforms.Controles.ToolStripMenuItem menuItemFile;
        System.Windows.Forms.ToolStripMenuItem mnuAgregarTercero;
        Ixmezo.Winforms.Controles.ToolStripMenuItem mnuGuardar;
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
        public NumericBox txtNumero;
        Ixmezo.Winforms.Controles.Label lblNumero;
        Ixmezo.Winforms.Controles.Label label35;
        Ixmezo.Winforms.Controles.TextBox txtConcepto;
        Ixmezo.Winforms.Controles.MaskedTextBox txtSerie;
        Ixmezo.Winforms.Controles.Label label1;
        Ixmezo.Winforms.Controles.ContextMenuStrip mnuPago;
        System.Windows.Forms.ToolStripMenuItem mnuAgregarPago, mnuEliminarPago;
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
        /// Builds the voucher editor in the given mode. When the base Valid check fails, the form
        /// returns before InitializeComponent runs, so none of its controls exist.
        /// </summary>
        public frmEdicionComprobanteEgresoCaja_MultipleDebitos(Ixmezo.Negocio.Sistema.Modo modo, bool contabilizar)
        {
            try
            {
                Modo = modo;
                Contabilizar = contabilizar;
                // This check runs before any control is created, so nothing that touches a control
                // may be moved above it.
                if (!Valid) return;
                // InitializeComponent has to run before the point-of-issue and cost-centre setup,
                // because both of them write to combo boxes that it creates.
                InitializeComponent();
                ConsultarPuntosEmision();
                ConfigurarCentrosCosto();
                Parametros = Ixmezo.Negocio.Sistema.Parametros.Get().Consultar();
                // The voucher is built a second time here, after the parameters are loaded, so it
                // does not carry any state from the field initializer.
                _Egreso = new Ixmezo.Negocio.Contabilidad.ComprobanteEgreso(true);
                Ini(0);
                SettingTabPage(Contabilizar);
                // This sends a Tab keystroke to the active window to move focus off the first
                // control. It is queued input, so it takes effect only when the message loop
                // processes it.
                SendKeys.Send("{tab}");
                // The handler is called by hand so that the series and number get filled in for
                // whichever point of issue is selected first. The combo box does not raise the
                // event while it is being bound.
                cboPuntosEmision_SelectedIndexChanged(this, null);
                this.grdDetalleCancelacion.ConfigurarControles(true, false);
                // The user's own point of issue replaces the default only when it has an id
                // greater than zero. Zero means no point of issue is set for that user.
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

        /// <summary>
        /// Shows the cost-centre selector only when the "Gestionar_Centros_Costos" parameter is
        /// exactly "S". That comparison is case-sensitive, so "s" hides the selector.
        /// </summary>
        private void ConfigurarCentrosCosto()
        {
            try
            {
                if (Variables.Parametros.Gestionar_Centros_Costos.Equals("S"))
                {
                    // This entry has id 0 and empty text, and it stands for "no cost centre". It
                    // is appended after the ordered list, so it shows up last.
                    CentroCosto centroCosto0 = new Ixmezo.Entidades.CentroCosto();
                    centroCosto0.CentroCostoId = 0;
                    centroCosto0.Nombre = "";
                    centroCosto0.Tipo = "";
                    centroCosto0.Estado = "";
                    centroCosto0.Compras = "";
                    centroCosto0.Ventas = "";
                    List<Ixmezo.Entidades.CentroCosto> centrosCostos = Ixmezo.Negocio.Sistema.CentrosCosto.Get().ConsultarOrdenCodigo();
                    centrosCostos.Add(centroCosto0);
                    this.cboCentrosCostos.DataSource = centrosCostos;
                    this.cboCentrosCostos.DisplayMember = "Nombre";
                    this.cboCentrosCostos.ValueMember = "CentroCostoId";
                    // Index 0 selects the first real cost centre. The SelectedValue = 0 line
                    // further down then moves the selection to the blank entry. Keep that line
                    // last, or the default becomes a real cost centre.
                    this.cboCentrosCostos.SelectedIndex = 0;
                    this.chkCentroCosto.Visible = true;
                    this.cboCentrosCostos.Visible = true;
                    this.chkCentroCosto.Enabled = true;
                    this.cboCentrosCostos.Enabled = true;
                    this.chkCentroCosto.Checked = true;
                    this.cboCentrosCostos.SelectedValue = 0;
                }
                else
                {
                    // Turning the box off and unchecking it here means no cost centre is applied
                    // while the feature is off.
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

        /// <summary>
        /// Lets the user edit the selected supplier only after one has been chosen (TerceroId &gt;
        /// 0). After the edit, the supplier is reloaded by the id that the dialog returns.
        /// </summary>
        private void ModificarTercero()
        {
            try
            {
                if (Convert.ToInt32(_Egreso.TerceroId) > 0)
                {
                    frmEdicionTercero edicion = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Edicion, _Egreso.TerceroId);
                    edicion.ShowDialog();
                    if (edicion.OkReturn)
                    {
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
        /// Opens the edit dialog that matches the payment method of row indice: 1 cash, 2 issued
        /// cheque, 8 debit note, 10 account offset, 4 credit card. Method 3, and any other id,
        /// changes nothing.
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
                            // The change is applied to grdDetallePago.CurrentRow.Index and not to
                            // indice. Both must point at the same row, so call this only with the
                            // current row's index.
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

                        // An account offset needs the document and the supplier so that it can
                        // list the entries that can be offset. That is why these ids are passed in
                        // alongside the existing row.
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
                    case 3:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// For now this only checks its preconditions: a supplier must be selected, and the user is
        /// offered the chance to enter a concept when it is empty. Answering No lets the flow
        /// continue without a concept.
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
                    // DialogResult.ToString() gives the enum member name, so "Yes" matches
                    // DialogResult.Yes.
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
        /// While the data source is being rebound, Tag is set to false. The SelectedIndexChanged
        /// handler can read this flag and skip the reloads that binding triggers. Tag goes back to
        /// true only when binding succeeds, so if an exception is thrown it stays false.
        /// </summary>
        private void ConsultarPuntosEmision()
        {
            try
            {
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
        /// Fills in the series and the next number for the given point of issue without moving the
        /// counter forward. The number is only previewed here, so two open editors can show the
        /// same value.
        /// </summary>
        private void ConsultarNumeracion(int puntoEmisionId)
        {
            try
            {
                int tipoComprobanteDiarioId = 0;
                int sig = 0;
                // If numbering restarts each year, the counter belongs to the journal-voucher type
                // of process 37, the year of the issue date, and the point of issue. Otherwise it
                // belongs to the document and the point of issue. For example, an issue date of
                // 15/03/2024 reads the counter for year 2024.
                if (Variables.Parametros.Reiniciar_Numeracion_Comprobantes_Ingresos_Egresos.ToUpper().Equals("S"))
                {
                    List<Proceso> procesos = Ixmezo.Negocio.Sistema.Procesos.Get().Consultar(37);
                    if (procesos.Count > 0)
                    {
                        tipoComprobanteDiarioId = procesos[0].TipoComprobanteDiarioId;
                    }
                    else
                    {
                        // Without process 37 there is no journal-voucher type to number against,
                        // so this path stops here.
                        throw new NegocioException(" No existe proceso.");
                    }
                    //obtener numeracion
                    NumeracionTipoComprobanteDiario numeracion = Ixmezo.Negocio.Sistema.NumeracionTiposComprobanteDiario.Get().ObtenerNumeracionSinActualizar(
                        Convert.ToDateTime(this.txtFechaEmision.Text).Year, tipoComprobanteDiarioId, puntoEmisionId);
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

                // Only a new voucher gets the previewed number. In any other mode the voucher
                // keeps the number it already has.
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
        /// Has the same precondition checks as AgregarCompra, a supplier and an optional concept
        /// prompt, and nothing more.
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

        private void AgregarCancelacion()
        {
            frmConsultaTipoCancelacion frm = new frmConsultaTipoCancelacion(Ixmezo.Entorno.Constantes.DOCUMENTOS.COMPROBANTE_EGRESO);
            frm.ShowDialog();
            if (frm.OkReturn)
            {
                AgregarTipoCancelacion(frm.ValReturn.ToString(), this.txtConcepto.Text);
            }
        }

        /// <summary>
        /// When the "Modo_Metodos_Pago_Comprobantes_Egreso" parameter is "CHEQUE" (in any letter
        /// case), the method picker is skipped and an issued cheque is added directly.
        /// </summary>
        private void AgregarPago()
        {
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
                    this.ConfigurarMetodoPago(Convert.ToInt32(frm.ValReturn));
                }
            }

            //calcular el total de los detalles de pagos cuando se marca como pago del crédito
            _Egreso.CalcularPagosDebitos();
            MostrarTotalDebitosSeleccionados();
            this.MostrarTotales();
        }

        /// <summary>
        /// Opens the add dialog for the chosen payment method, using the same method ids as
        /// ModificarPago. The issue date is parsed from the form, so an invalid date ends in the
        /// error message and no payment is added.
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
        /// The fields are reloaded in mode 3 only when the voucher is found by fiscal year, series
        /// and number. When it is not found, the form is left as it was.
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
        /// the cursor on the haber cell of the last row. With an empty list it does nothing, and
        /// when no rows remain it sets no cursor.
        /// </summary>
        private void EliminarTipoPago()
        {
            try
            {
                if (this._Egreso.DetallePago.Count > 0)
                {
                    this._Egreso.EliminarPago(grdDetallePago.CurrentRow.Index);
                    //recargar datos
                    this.ConsultarDetalle();
                    //poner el focus en la última fila
                    if (_Egreso.DetallePago.Count > 0)
                    {
                        // The row index comes from DetallePago.Count. This holds only if
                        // ConsultarDetalle has rebound the grid to exactly those rows.
                        grdDetallePago.CurrentCell = grdDetallePago.Rows[_Egreso.DetallePago.Count - 1].Cells["grchaber"];
                        grdDetallePago.Focus();
                    }
                    //mostrar totales
                    this.MostrarTotales();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a new third-party form already set to supplier type. The voucher picks up the new
        /// supplier by id only when the form is valid and the user confirms.
        /// </summary>
        private void AgregarTercero()
        {
            try
            {
                frmEdicionTercero edicion = new frmEdicionTercero(Ixmezo.Negocio.Sistema.Modo.Insercion, 0, Ixmezo.Clases.TipoTercero.PROVEEDOR);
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
    }
}
