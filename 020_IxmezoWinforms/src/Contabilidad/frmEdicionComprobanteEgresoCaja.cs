/*
 * Edits the cash disbursement voucher passed in, working on it through _Egreso. The constructor
 * copies its header into the text boxes, and MostrarTotales rebinds the payment and debt grids
 * after every change. Each payment row is added or changed in the dialog of its method, and the
 * result is written back through the voucher's own Agregar/Modificar methods. Ticking a debt
 * commits at once and recalculates how the amount is spread. Aceptar and Guardar both run
 * AsignarDatos first; ActivarBotonGuardar and ActivarPagarDebitos are meant to be called after
 * construction and before the form is shown.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Winforms.Formularios;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// A cash disbursement voucher made elsewhere (a payable, a purchase): its payments, added and
    /// changed with the dialog of each payment method, and the open debts of the supplier it pays.
    /// Aceptar hands the voucher back (OkReturn); with the save button activated, Guardar stores it.
    /// </summary>
    public class frmEdicionComprobanteEgresoCaja : Modal
    {
        /// <summary>
        /// The voucher being edited; both grids bind to its lists, and every edit goes through its
        /// methods rather than through the grids.
        /// </summary>
        protected ComprobanteEgreso _Egreso;
        /// <summary>
        /// Consultar turns editing off, and on save Modificar selects ModificarEgreso; every other
        /// mode adds a new voucher.
        /// </summary>
        private Modo _Modo;
        /// <summary>
        /// Stays false unless ActivarPagarDebitos is called, and is passed to LibroCaja when
        /// Guardar stores the voucher.
        /// </summary>
        private bool _PagarDebitos = false;

        private Ixmezo.Winforms.Controles.Label lblTercero;
        private Ixmezo.Winforms.Controles.Label lblFechaEmision;
        private Ixmezo.Winforms.Controles.TextBox txtFechaEmision;
        private Ixmezo.Winforms.Controles.Label lblConcepto;
        private Ixmezo.Winforms.Controles.TextBox txtConcepto;
        private Ixmezo.Winforms.Controles.Label lblReferencia;
        private Ixmezo.Winforms.Controles.TextBox txtReferencia;
        private Ixmezo.Winforms.Controles.DataGridView grdDetallePago;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMetodoPago;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcCuentaContable;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcNumeroDocumento;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcMonto;
        private Ixmezo.Winforms.Controles.Button btnAgregarPago;
        private Ixmezo.Winforms.Controles.Button btnModificarPago;
        private Ixmezo.Winforms.Controles.Button btnEliminarPago;
        private Ixmezo.Winforms.Controles.DataGridView grdDebitos;
        private Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn grcSeleccionado;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSerieNumero;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcSaldo;
        private Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn grcPago;
        private Ixmezo.Winforms.Controles.Label lblTotal;
        private Ixmezo.Winforms.Controles.TextBox txtTotal;
        private Ixmezo.Winforms.Controles.Button btnGuardar;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        /// <summary>
        /// Any exception during setup is only shown in a message box, so the form can still open
        /// partly filled.
        /// </summary>
        public frmEdicionComprobanteEgresoCaja(Modo modo, ComprobanteEgreso egreso, bool contabilizar)
        {
            try
            {
                InitializeComponent();
                _Modo = modo;
                _Egreso = egreso;
                _Egreso.AsignarContabilizar(contabilizar);
                // MinValue means no date was set, so the date from Ixmezo.Negocio.Sistema.DateTime
                // is used instead.
                if (_Egreso.FechaEmision == System.DateTime.MinValue)
                {
                    _Egreso.AsignarFechaEmision(Ixmezo.Negocio.Sistema.DateTime.Get().Fecha());
                }
                lblTercero.Text = _Egreso.Tercero.Nombre;
                txtFechaEmision.Text = _Egreso.FechaEmision.ToShortDateString();
                txtConcepto.Text = _Egreso.Concepto;
                txtReferencia.Text = _Egreso.Referencia;
                // The debt grid stays disabled until ActivarPagarDebitos enables it.
                grdDebitos.Enabled = false;
                bool edicion = modo != Modo.Consultar;
                // edicion is false only in Consultar, which turns off the add, modify, delete and
                // accept buttons together.
                btnAgregarPago.Enabled = btnModificarPago.Enabled = btnEliminarPago.Enabled = btnAceptar.Enabled = edicion;
                MostrarTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The voucher is stored by this screen (Guardar) instead of handed back.
        /// </summary>
        public void ActivarBotonGuardar()
        {
            // Guardar and Aceptar share the same position, so only one of them is shown at a time.
            btnGuardar.Visible = true;
            btnAceptar.Visible = false;
        }

        /// <summary>
        /// The voucher pays only what it was made from: the supplier and concept stay as they came.
        /// </summary>
        public void DesactivarOtroModulos()
        {
            txtConcepto.ReadOnly = true;
            txtReferencia.ReadOnly = true;
        }

        /// <summary>
        /// The supplier's open debts are shown and the ticked ones are paid with the voucher.
        /// </summary>
        public void ActivarPagarDebitos()
        {
            _PagarDebitos = true;
            // Even after activation, the debt grid stays disabled in Consultar, so no debt can be
            // ticked there.
            grdDebitos.Enabled = _Modo != Modo.Consultar;
        }

        private void InitializeComponent()
        {
            this.lblTercero = new Ixmezo.Winforms.Controles.Label();
            this.lblFechaEmision = new Ixmezo.Winforms.Controles.Label();
            this.txtFechaEmision = new Ixmezo.Winforms.Controles.TextBox();
            this.lblConcepto = new Ixmezo.Winforms.Controles.Label();
            this.txtConcepto = new Ixmezo.Winforms.Controles.TextBox();
            this.lblReferencia = new Ixmezo.Winforms.Controles.Label();
            this.txtReferencia = new Ixmezo.Winforms.Controles.TextBox();
            this.grdDetallePago = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcMetodoPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcCuentaContable = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcNumeroDocumento = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcMonto = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.btnAgregarPago = new Ixmezo.Winforms.Controles.Button();
            this.btnModificarPago = new Ixmezo.Winforms.Controles.Button();
            this.btnEliminarPago = new Ixmezo.Winforms.Controles.Button();
            this.grdDebitos = new Ixmezo.Winforms.Controles.DataGridView();
            this.grcSeleccionado = new Ixmezo.Winforms.Controles.DataGridViewCheckBoxColumn();
            this.grcSerieNumero = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcSaldo = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.grcPago = new Ixmezo.Winforms.Controles.DataGridViewTextBoxColumn();
            this.lblTotal = new Ixmezo.Winforms.Controles.Label();
            this.txtTotal = new Ixmezo.Winforms.Controles.TextBox();
            this.btnGuardar = new Ixmezo.Winforms.Controles.Button();
            this.btnAceptar = new Ixmezo.Winforms.Controles.Button();
            this.btnCancelar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDebitos)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTercero
            // 
            this.lblTercero.Location = new System.Drawing.Point(8, 8);
            this.lblTercero.Name = "lblTercero";
            this.lblTercero.Size = new System.Drawing.Size(520, 18);
            // 
            // lblFechaEmision, txtFechaEmision
            // 
            this.lblFechaEmision.Location = new System.Drawing.Point(8, 34);
            this.lblFechaEmision.Name = "lblFechaEmision";
            this.lblFechaEmision.Size = new System.Drawing.Size(80, 18);
            this.lblFechaEmision.Text = "Fecha:";
            this.txtFechaEmision.Location = new System.Drawing.Point(92, 32);
            this.txtFechaEmision.Name = "txtFechaEmision";
            this.txtFechaEmision.Size = new System.Drawing.Size(100, 20);
            this.txtFechaEmision.TabIndex = 0;
            // 
            // lblConcepto, txtConcepto
            // 
            this.lblConcepto.Location = new System.Drawing.Point(8, 60);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(80, 18);
            this.lblConcepto.Text = "Concepto:";
            this.txtConcepto.Location = new System.Drawing.Point(92, 58);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(436, 20);
            this.txtConcepto.TabIndex = 1;
            // 
            // lblReferencia, txtReferencia
            // 
            this.lblReferencia.Location = new System.Drawing.Point(8, 86);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(80, 18);
            this.lblReferencia.Text = "Referencia:";
            this.txtReferencia.Location = new System.Drawing.Point(92, 84);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(200, 20);
            this.txtReferencia.TabIndex = 2;
            // 
            // grdDetallePago
            // 
            this.grdDetallePago.AutoGenerateColumns = false;
            this.grdDetallePago.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcMetodoPago,
            this.grcCuentaContable,
            this.grcNumeroDocumento,
            this.grcMonto});
            this.grdDetallePago.Location = new System.Drawing.Point(8, 112);
            this.grdDetallePago.Name = "grdDetallePago";
            this.grdDetallePago.ReadOnly = true;
            this.grdDetallePago.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDetallePago.Size = new System.Drawing.Size(520, 120);
            this.grdDetallePago.TabIndex = 3;
            this.grdDetallePago.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetallePago_CellDoubleClick);
            this.grcMetodoPago.DataPropertyName = "NombreMetodoPago";
            this.grcMetodoPago.HeaderText = "Método de pago";
            this.grcMetodoPago.Name = "grcMetodoPago";
            this.grcCuentaContable.DataPropertyName = "NombreCuentaContable";
            this.grcCuentaContable.HeaderText = "Cuenta";
            this.grcCuentaContable.Name = "grcCuentaContable";
            this.grcNumeroDocumento.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumento.HeaderText = "Documento";
            this.grcNumeroDocumento.Name = "grcNumeroDocumento";
            this.grcMonto.DataPropertyName = "Monto";
            this.grcMonto.DefaultCellStyle.Format = "N2";
            this.grcMonto.HeaderText = "Monto";
            this.grcMonto.Name = "grcMonto";
            // 
            // btnAgregarPago, btnModificarPago, btnEliminarPago
            // 
            this.btnAgregarPago.Location = new System.Drawing.Point(8, 238);
            this.btnAgregarPago.Name = "btnAgregarPago";
            this.btnAgregarPago.Size = new System.Drawing.Size(90, 25);
            this.btnAgregarPago.TabIndex = 4;
            this.btnAgregarPago.Text = "A&gregar pago";
            this.btnAgregarPago.Click += new System.EventHandler(this.btnAgregarPago_Click);
            this.btnModificarPago.Location = new System.Drawing.Point(104, 238);
            this.btnModificarPago.Name = "btnModificarPago";
            this.btnModificarPago.Size = new System.Drawing.Size(90, 25);
            this.btnModificarPago.TabIndex = 5;
            this.btnModificarPago.Text = "&Modificar pago";
            this.btnModificarPago.Click += new System.EventHandler(this.btnModificarPago_Click);
            this.btnEliminarPago.Location = new System.Drawing.Point(200, 238);
            this.btnEliminarPago.Name = "btnEliminarPago";
            this.btnEliminarPago.Size = new System.Drawing.Size(90, 25);
            this.btnEliminarPago.TabIndex = 6;
            this.btnEliminarPago.Text = "&Eliminar pago";
            this.btnEliminarPago.Click += new System.EventHandler(this.btnEliminarPago_Click);
            // 
            // grdDebitos
            // 
            this.grdDebitos.AutoGenerateColumns = false;
            this.grdDebitos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcSeleccionado,
            this.grcSerieNumero,
            this.grcSaldo,
            this.grcPago});
            this.grdDebitos.Location = new System.Drawing.Point(8, 270);
            this.grdDebitos.Name = "grdDebitos";
            this.grdDebitos.Size = new System.Drawing.Size(520, 110);
            this.grdDebitos.TabIndex = 7;
            this.grdDebitos.CurrentCellDirtyStateChanged += new System.EventHandler(this.grdDebitos_CurrentCellDirtyStateChanged);
            this.grdDebitos.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDebitos_CellValueChanged);
            this.grcSeleccionado.DataPropertyName = "Seleccionado";
            this.grcSeleccionado.HeaderText = "Pagar";
            this.grcSeleccionado.Name = "grcSeleccionado";
            this.grcSerieNumero.DataPropertyName = "SerieNumero";
            this.grcSerieNumero.HeaderText = "Documento";
            this.grcSerieNumero.Name = "grcSerieNumero";
            this.grcSerieNumero.ReadOnly = true;
            this.grcSaldo.DataPropertyName = "Saldo";
            this.grcSaldo.DefaultCellStyle.Format = "N2";
            this.grcSaldo.HeaderText = "Saldo";
            this.grcSaldo.Name = "grcSaldo";
            this.grcSaldo.ReadOnly = true;
            this.grcPago.DataPropertyName = "Pago";
            this.grcPago.DefaultCellStyle.Format = "N2";
            this.grcPago.HeaderText = "Pago";
            this.grcPago.Name = "grcPago";
            this.grcPago.ReadOnly = true;
            // 
            // lblTotal, txtTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(8, 392);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(80, 18);
            this.lblTotal.Text = "Total:";
            this.txtTotal.Location = new System.Drawing.Point(92, 390);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(100, 20);
            this.txtTotal.TabStop = false;
            // 
            // btnGuardar, btnAceptar, btnCancelar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(362, 388);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 8;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.Visible = false;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.btnAceptar.Location = new System.Drawing.Point(362, 388);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 9;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new System.Drawing.Point(448, 388);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 10;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // frmEdicionComprobanteEgresoCaja
            // 
            this.ClientSize = new System.Drawing.Size(536, 421);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblTercero, this.lblFechaEmision, this.txtFechaEmision, this.lblConcepto, this.txtConcepto,
            this.lblReferencia, this.txtReferencia, this.grdDetallePago, this.btnAgregarPago, this.btnModificarPago,
            this.btnEliminarPago, this.grdDebitos, this.lblTotal, this.txtTotal, this.btnGuardar, this.btnAceptar, this.btnCancelar});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmEdicionComprobanteEgresoCaja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Comprobante de Egreso";
            ((System.ComponentModel.ISupportInitialize)(this.grdDetallePago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDebitos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// CalcularTotal runs first so that Monto is current. Each DataSource is cleared before it
        /// is set again, which makes the grid rebind when the list object is the same one.
        /// </summary>
        private void MostrarTotales()
        {
            _Egreso.CalcularTotal();
            grdDetallePago.DataSource = null;
            grdDetallePago.DataSource = _Egreso.DetallePago;
            grdDebitos.DataSource = null;
            grdDebitos.DataSource = _Egreso.Debitos;
            txtTotal.Text = _Egreso.Monto.ToString("N2");
        }

        /// <summary>
        /// The header typed on the screen goes to the voucher and its settlement line takes its
        /// amount; the ticked debts share it.
        /// </summary>
        private void AsignarDatos()
        {
            // Convert.ToDateTime throws on text it cannot parse; both button handlers catch that
            // and show the message.
            _Egreso.AsignarFechaEmision(Convert.ToDateTime(txtFechaEmision.Text));
            _Egreso.AsignarConcepto(txtConcepto.Text);
            _Egreso.AsignarReferencia(txtReferencia.Text);
            _Egreso.CalcularTotal();
            // The settlement amount is set only when there is exactly one settlement line. For
            // example, payments of 30 and 70 give a Monto of 100, and that single line becomes
            // 100; with zero lines or several, the amounts are left untouched.
            if (_Egreso.DetalleCancelacion.Count == 1)
            {
                _Egreso.AsignarMontoCancelacion(0, _Egreso.Monto);
            }
            _Egreso.CalcularPagosDebitos();
        }

        private void AgregarPago()
        {
            // Lists the payment methods for the disbursement voucher document type.
            frmConsultaMetodosPago frm = new frmConsultaMetodosPago(Constantes.DOCUMENTOS.COMPROBANTE_EGRESO, false);
            frm.ShowDialog();
            if (frm.OkReturn)
            {
                // ValReturn carries the chosen method id, and -1 tells EditarPago to add a new row
                // rather than change one.
                EditarPago(Convert.ToInt32(frm.ValReturn), -1);
            }
        }

        /// <summary>
        /// Opens the dialog of a payment method: empty to add a payment (indice -1), or with the
        /// payment of row indice to change it. Cash 1, issued cheque 2, credit card 4, bank debit
        /// note 8, offset 10.
        /// </summary>
        private void EditarPago(int metodoPagoId, int indice)
        {
            try
            {
                // The date on the screen is the default date for a new payment; if it does not
                // parse, the exception is caught below before any dialog opens.
                System.DateTime fecha = Convert.ToDateTime(txtFechaEmision.Text);
                Ixmezo.Clases.DetalleLibroCaja detalle = indice >= 0 ? _Egreso.DetallePago[indice] : null;
                // Concept and reference are read from the screen as they are now, not from the
                // voucher's stored values.
                string concepto = txtConcepto.Text, referencia = txtReferencia.Text;
                // A method id with no case opens no dialog, but the grids are still refreshed
                // below.
                switch (metodoPagoId)
                {
                    case 1:
                        frmEdicionPagoEfectivo efectivo = detalle == null ? new frmEdicionPagoEfectivo(fecha) : new frmEdicionPagoEfectivo(detalle);
                        efectivo.ShowDialog();
                        // If the dialog is cancelled, the switch is left without touching the
                        // voucher.
                        if (!efectivo.OkReturn) break;
                        if (detalle == null) _Egreso.AgregarDetalleEfectivo(efectivo.CuentaContableId, efectivo.Fecha, efectivo.Monto, concepto, referencia);
                        else _Egreso.ModificarDetalleEfectivo(indice, efectivo.CuentaContableId, efectivo.Fecha, efectivo.Monto, concepto, referencia);
                        break;
                    case 2:
                        frmEdicionPagoChequeEmitido cheque = detalle == null ? new frmEdicionPagoChequeEmitido(fecha) : new frmEdicionPagoChequeEmitido(detalle, false);
                        cheque.ShowDialog();
                        if (!cheque.OkReturn) break;
                        if (detalle == null) _Egreso.AgregarDetalleCheque(cheque.CuentaContableId, cheque.CuentaCorrienteId, cheque.FechaVencimiento, cheque.NumeroDocumento, cheque.Monto, concepto);
                        else _Egreso.ModificarDetalleCheque(indice, cheque.CuentaContableId, cheque.CuentaCorrienteId, cheque.FechaVencimiento, cheque.NumeroDocumento, cheque.Monto, concepto);
                        break;
                    case 4:
                        frmEdicionPagoTarjetaCredito_Egreso tarjeta = detalle == null ? new frmEdicionPagoTarjetaCredito_Egreso(fecha) : new frmEdicionPagoTarjetaCredito_Egreso(detalle);
                        tarjeta.ShowDialog();
                        if (!tarjeta.OkReturn) break;
                        if (detalle == null) _Egreso.AgregarDetalleTarjetaCredito(tarjeta.CuentaContableId, tarjeta.CuentaCorrienteId, tarjeta.Fecha, tarjeta.NumeroDocumento, tarjeta.Monto, concepto);
                        else _Egreso.ModificarDetalleTarjetaCredito(indice, tarjeta.CuentaContableId, tarjeta.CuentaCorrienteId, tarjeta.Fecha, tarjeta.NumeroDocumento, tarjeta.Monto, concepto);
                        break;
                    case 8:
                        frmEdicionPagoNotaDebito notaDebito = detalle == null ? new frmEdicionPagoNotaDebito(fecha) : new frmEdicionPagoNotaDebito(detalle);
                        notaDebito.ShowDialog();
                        if (!notaDebito.OkReturn) break;
                        if (detalle == null) _Egreso.AgregarDetalleNotaDebito(notaDebito.CuentaContableId, notaDebito.CuentaCorrienteId, notaDebito.Fecha, notaDebito.NumeroDocumento, notaDebito.Monto, concepto);
                        else _Egreso.ModificarDetalleNotaDebito(indice, notaDebito.CuentaContableId, notaDebito.CuentaCorrienteId, notaDebito.Fecha, notaDebito.NumeroDocumento, notaDebito.Monto, concepto);
                        break;
                    case 10:
                        // The offset dialog receives the voucher's DocumentoId and TerceroId both
                        // when adding and when changing a row.
                        frmEdicionPagoCruceCuentas cruce = detalle == null ? new frmEdicionPagoCruceCuentas(_Egreso.DocumentoId, _Egreso.TerceroId, fecha)
                            : new frmEdicionPagoCruceCuentas(_Egreso.DocumentoId, _Egreso.TerceroId, detalle);
                        cruce.ShowDialog();
                        if (!cruce.OkReturn) break;
                        // Only the cash and offset rows also receive the reference from the
                        // screen.
                        if (detalle == null) _Egreso.AgregarDetalleCruceCuentas(cruce.DetalleLibroCajaCruceId, cruce.CuentaContableId, cruce.Fecha, cruce.Monto, concepto, referencia);
                        else _Egreso.ModificarDetalleCruceCuentas(indice, cruce.DetalleLibroCajaCruceId, cruce.CuentaContableId, cruce.Fecha, cruce.Monto, concepto, referencia);
                        break;
                }
                // Runs after every outcome, including a cancelled dialog.
                MostrarTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ModificarPago()
        {
            // The mode is checked here because a double click on the grid reaches this method even
            // when the modify button is disabled.
            if (grdDetallePago.CurrentRow != null && _Modo != Modo.Consultar)
            {
                int indice = grdDetallePago.CurrentRow.Index;
                // The row's own MetodoPagoId chooses the dialog, so the method of an existing
                // payment cannot be changed here.
                EditarPago(_Egreso.DetallePago[indice].MetodoPagoId, indice);
            }
        }

        private void btnAgregarPago_Click(object sender, EventArgs e)
        {
            AgregarPago();
        }

        private void btnModificarPago_Click(object sender, EventArgs e)
        {
            ModificarPago();
        }

        private void grdDetallePago_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ModificarPago();
        }

        private void btnEliminarPago_Click(object sender, EventArgs e)
        {
            // Unlike ModificarPago, this has no mode check and relies on the delete button being
            // disabled in Consultar.
            if (grdDetallePago.CurrentRow != null)
            {
                _Egreso.EliminarPago(grdDetallePago.CurrentRow.Index);
                MostrarTotales();
            }
        }

        /// <summary>
        /// Commits a checkbox edit at once, so CellValueChanged fires on the click itself rather
        /// than when the cell loses focus.
        /// </summary>
        private void grdDebitos_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (grdDebitos.IsCurrentCellDirty)
            {
                grdDebitos.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void grdDebitos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex below 0 is the header row; changes in any column other than the selection
            // column are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == grcSeleccionado.Index)
            {
                _Egreso.CalcularPagosDebitos();
                // Refresh repaints the recalculated Pago values without rebinding the grid.
                grdDebitos.Refresh();
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // If AsignarDatos throws, OkReturn stays unset and the form stays open with the
                // message shown.
                AsignarDatos();
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                AsignarDatos();
                // The two LibroCaja calls take their arguments in opposite order: the flag comes
                // first when modifying and second when adding.
                if (_Modo == Modo.Modificar)
                {
                    LibroCaja.Get().ModificarEgreso(_PagarDebitos, _Egreso);
                }
                else
                {
                    LibroCaja.Get().AgregarEgreso(_Egreso, _PagarDebitos);
                }
                // Serie and Numero are read after the save call, so they show whatever values the
                // voucher holds at that point.
                MessageBox.Show("Comprobante de egreso " + _Egreso.Serie + "-" + _Egreso.Numero + " guardado.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                OkReturn = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes without setting OkReturn, so the caller sees the same result as before the
            // form opened.
            Close();
        }
    }
}
