/*
 * Modal form for entering a new bank deposit or showing a saved one. A deposit is split into cash,
 * cheque and voucher amounts, with a current account, a date, a concept and a reference. The
 * constructor fills the account and accounting-period lists, sets the date to the business-layer
 * current date and picks the period from that date's month. In Consulta mode it then loads the
 * saved record by id. Editing any of the three amount boxes recomputes the read-only total.
 * Guardar validates the inputs, builds a LibroBanco entity and adds it in Nuevo mode or modifies
 * it otherwise, then either resets the form for another deposit or closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Banco;
using Ixmezo.Winforms.Controles;
using Ixmezo.Winforms.Formularios;
using Ixmezo.Winforms.Sistema;
using COMCUENTAS = Ixmezo.Negocio.Sistema.CuentasCorriente;
using Ixmezo.Negocio.Sistema;
using Modo = Ixmezo.Negocio.Sistema.Modo;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;

namespace Ixmezo.Winforms.Banco
{
    /// <summary>
    /// Inherits Modal, which supplies the OkReturn flag that Guardar sets after a successful save.
    /// </summary>
    public class frmEdicionDeposito : Modal
    {
        private Controles.Label label9;
        private Controles.ComboBox cboCuentaCorriente;
        private Controles.PictureBox pictureBox1;
        private Controles.Label label8;
        private Controles.Label label5;
        private Controles.TextBox txtNumeroDocumento;
        private Controles.TextBox txtReferencia;
        public DateBox txtFecha;
        private Controles.Label label7;
        private Controles.Label label4;
        private Controles.Label label2;
        private Controles.Button btnGuardar;
        public NumericBox txtNumero;
        private Controles.Label lblNumero;
        private Controles.TextBox txtConcepto;
        private Controles.Label label12;
        private NumericBox txtMontoVouchers;
        private Controles.Label label3;
        private NumericBox txtMontoCheques;
        private Controles.Label label6;
        private NumericBox txtMontoEfectivo;
        private Controles.Label label10;
        private NumericBox txtMonto;
        private Controles.Label label16;
        public Controles.Button btnCancelar;
        private Controles.ComboBox cboPeriodosContables;
        private Controles.Label label1;
        private Controles.Button btnOpciones;
        private Controles.ContextMenuStrip mnuOpciones;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuAuditoria;
        private ToolStripMenuItem mnuComprobanteIngreso;
        private Controles.Button btnFecha;

        private Modo modo = Modo.Ninguno;
        /// <summary>
        /// Cheque detail rows; SettingTotales adds the Monto of the rows marked Seleccionado into
        /// the cheque amount.
        /// </summary>
        private List<DetalleChequeLibroBanco> _Detalle = new List<DetalleChequeLibroBanco>();

        /// <summary>
        /// Chooses the save path in Guardar: Nuevo calls AgregarDeposito, and any other value calls
        /// ModificarDeposito. The constructor sets it from its modo argument.
        /// </summary>
        public Modo Modo = Modo.Nuevo;
        /// <summary>
        /// Set in Guardar from the account combo's selected value. If the combo has no selection,
        /// it keeps its previous value, which starts at 0 and fails the "&gt; 0" check.
        /// </summary>
        public int CuentaCorrienteId = 0;
        private int DocumentoId = 13;
        public bool Cancel = false;
        /// <summary>
        /// When this is "S", btnModificar_Click asks for confirmation before unlocking the fields.
        /// </summary>
        public string Confirmar = null;
        BindingSource _BindingSource = new BindingSource();
        /// <summary>
        /// Id of the record being viewed or edited. It is used for loading, for the entity's
        /// LibroBancoId on save, and for the print and audit dialogs.
        /// </summary>
        private int LibroBancoId = 0;
        private IContainer components = null;

        public frmEdicionDeposito(Modo modo, int libroBancoId)
        {
            try
            {
                Modo = modo;
                LibroBancoId = libroBancoId;
                InitializeComponent();
                // Both combos must be bound before ConfgurarPeriodo sets a SelectedIndex and
                // before Consulta mode assigns SelectedValue, so this order matters.
                ConsultarCuentasCorrientes();
                txtFecha.Text = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();
                ConsultarPeriodosContables();
                ConfgurarPeriodo();

                if (modo == Modo.Consulta)
                {
                    // Only the first element of the result is read. An empty result throws on [0],
                    // and that exception is caught below and shown in a message box.
                    var libroBanco = Ixmezo.Negocio.Banco.LibroBanco.Get().Consultar(libroBancoId);
                    txtFecha.Text = libroBanco[0].FechaEmision.ToShortDateString();
                    txtNumero.Text = libroBanco[0].Numero.ToString();
                    txtNumeroDocumento.Text = libroBanco[0].NumeroDocumento;
                    txtConcepto.Text = libroBanco[0].Concepto;
                    txtReferencia.Text = libroBanco[0].Referencia;
                    // Each of these three assignments fires the box's TextChanged handler, which
                    // recomputes the total through CalcularMonto. The stored Monto written next
                    // then overwrites that computed total.
                    txtMontoEfectivo.Text = libroBanco[0].MontoEfectivo.ToString();
                    txtMontoCheques.Text = libroBanco[0].MontoCheques.ToString();
                    txtMontoVouchers.Text = libroBanco[0].MontoVouchers.ToString();
                    txtMonto.Text = libroBanco[0].Monto.ToString();
                    cboCuentaCorriente.SelectedValue = libroBanco[0].CuentaCorrienteId;
                    cboPeriodosContables.SelectedValue = libroBanco[0].PeriodoContableId;
                    // The options button (print, audit) and the record number appear only when
                    // viewing an existing deposit.
                    btnOpciones.Visible = true;
                    lblNumero.Visible = true;
                    txtNumero.Visible = true;
                }
                else
                {
                    lblNumero.Visible = false;
                    txtNumero.Visible = false;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Derives the accounting period from the date box. The period combo is hidden in the
        /// designer, so this is the only way a period gets chosen, and Guardar reads its
        /// SelectedValue.
        /// </summary>
        private void ConfgurarPeriodo()
        {
            try
            {
                System.DateTime fecha = Convert.ToDateTime(txtFecha.Text);
                // Assumes the fiscal year's periods are listed in month order starting at index 0.
                // For example, a date in March gives index 2. A date that does not parse, or an
                // index past the list's end, throws an exception that is shown in a message box.
                cboPeriodosContables.SelectedIndex = fecha.Month - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        void Imprimir()
        {
            try
            {
                // Opens the receipt printout for the deposit document type and this record's id.
                // Any failure is reported with a fixed message instead of the exception text.
                Ixmezo.Reportes.frmImpresionComprobante frm =
                    new Ixmezo.Reportes.frmImpresionComprobante((int)Constantes.DOCUMENTOS.LIBRO_BANCO_DEPOSITO, LibroBancoId);
                frm.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show("Existe un error en la impresión del documento.", Variables.TituloAplicacion,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void Auditoria()
        {
            var frm = new frmConsultaAuditoriaDocumento(40, LibroBancoId);
            frm.ShowDialog();
        }

        /// <summary>
        /// Loads only the periods of the fiscal year held in Variables.EjercicioContable. Entries
        /// show Descripcion, and their value is PeriodoContableId.
        /// </summary>
        void ConsultarPeriodosContables()
        {
            try
            {
                cboPeriodosContables.DataSource =
                    PeriodosContables.Get().ConsultarPorEjercicio(Variables.EjercicioContable.EjercicioContableId);
                cboPeriodosContables.DisplayMember = "Descripcion";
                cboPeriodosContables.ValueMember = "PeriodoContableId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        void ConsultarCuentasCorrientes()
        {
            try
            {
                // Entries show Nombre, and their value is CuentaCorrienteId, which Guardar
                // converts to an int.
                cboCuentaCorriente.DataSource = COMCUENTAS.Get().ConsultarOrdenCodigo();
                cboCuentaCorriente.DisplayMember = "Nombre";
                cboCuentaCorriente.ValueMember = "CuentaCorrienteId";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every TextChanged of the cash, cheque and voucher boxes and writes their sum
        /// into txtMonto. For example, 100.00 + 50.50 + 0.00 gives 150.50. If a box holds text that
        /// does not parse, Convert.ToDecimal throws, a message box shows the error, and the total
        /// keeps its last value.
        /// </summary>
        void CalcularMonto()
        {
            try
            {
                decimal efectivo = Convert.ToDecimal(txtMontoEfectivo.Text);
                decimal cheque = Convert.ToDecimal(txtMontoCheques.Text);
                decimal voucher = Convert.ToDecimal(txtMontoVouchers.Text);

                txtMonto.Text = (efectivo + cheque + voucher).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// orden selects the field state. 1 locks the account, date, document number and reference.
        /// 2 clears the document number, concept and reference and resets the total to 0.00. 4
        /// unlocks the fields that 1 locked. Guardar uses 2 when the user chooses to add another
        /// deposit, and btnModificar_Click uses 4.
        /// </summary>
        private void ConfigurarCampos(int orden)
        {
            try
            {
                if (orden == 2)
                {
                    txtNumeroDocumento.Text = null;
                    txtConcepto.Text = null;
                    txtReferencia.Text = null;
                    txtMonto.Text = "0.00";
                }

                if (orden == 1)
                {
                    cboCuentaCorriente.Enabled = false;
                    txtFecha.Enabled = false;
                    txtNumeroDocumento.Enabled = false;
                    txtReferencia.Enabled = false;
                }

                if (orden == 2)
                {
                    ConsultarDetalle();
                    txtNumeroDocumento.Text = null;
                    txtReferencia.Text = null;
                    txtMonto.Text = "0.00";
                }

                if (orden == 3)
                {
                }

                if (orden == 4)
                {
                    txtReferencia.Enabled = true;
                    txtNumeroDocumento.Enabled = true;
                    txtFecha.Enabled = true;
                    cboCuentaCorriente.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        void ConsultarDetalle()
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks the inputs in this order, stopping at the first failure: an account is chosen,
        /// the date is not empty, the concept is not empty, and the total is greater than zero.
        /// Only then does it save.
        /// </summary>
        void Guardar()
        {
            try
            {
                if (cboCuentaCorriente.SelectedIndex >= 0)
                {
                    CuentaCorrienteId = Convert.ToInt32(cboCuentaCorriente.SelectedValue);
                }

                if (CuentaCorrienteId <= 0)
                {
                    MessageBox.Show("Seleccione una cuenta corriente.", Variables.TituloAplicacion,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (string.IsNullOrEmpty(txtFecha.Text))
                {
                    MessageBox.Show("Ingrese una fecha.", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    txtFecha.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtConcepto.Text))
                {
                    MessageBox.Show("Ingrese un concepto.", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    txtConcepto.Focus();
                    return;
                }

                // The total is read-only and comes from CalcularMonto, so this check rejects a
                // deposit whose three amounts sum to zero or less.
                if (Convert.ToDecimal(txtMonto.Text) <= 0.00M)
                {
                    MessageBox.Show("Ingrese un monto.", Variables.TituloAplicacion, MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    txtMonto.Focus();
                    return;
                }

                // Re-derives the period from the date right before it is read, so the saved
                // PeriodoContableId always follows the month of the date being saved.
                ConfgurarPeriodo();

                Entidades.LibroBanco _libro = new Entidades.LibroBanco();
                _libro.LibroBancoId = LibroBancoId;
                _libro.PeriodoContableId = Convert.ToInt32(cboPeriodosContables.SelectedValue.ToString());
                _libro.TerceroId = 0;
                _libro.FechaEmision = Convert.ToDateTime(txtFecha.Text);
                // Deposits use the emission date as the due date as well, and a zero TerceroId.
                _libro.FechaVencimiento = Convert.ToDateTime(txtFecha.Text);
                _libro.NumeroDocumento = txtNumeroDocumento.Text;
                _libro.Concepto = txtConcepto.Text;
                _libro.Referencia = txtReferencia.Text;
                _libro.Monto = Convert.ToDecimal(txtMonto.Text);
                _libro.CuentaCorrienteId = CuentaCorrienteId;
                _libro.MontoEfectivo = Convert.ToDecimal(txtMontoEfectivo.Text);
                _libro.MontoCheques = Convert.ToDecimal(txtMontoCheques.Text);
                _libro.MontoVouchers = Convert.ToDecimal(txtMontoVouchers.Text);


                if (Modo.Equals(Modo.Nuevo))
                {
                    Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarDeposito(_libro);
                }
                else
                {
                    Ixmezo.Negocio.Banco.LibroBanco.Get().ModificarDeposito(_libro);
                }

                // Set before any follow-up question, so the caller sees a save even if the form
                // stays open for another deposit.
                OkReturn = true;

                if (Modo.Equals(Modo.Nuevo))
                {
                    // The DialogResult is compared as text. "Yes" resets the form through
                    // ConfigurarCampos(2) and keeps it open in Nuevo mode. Any other answer closes
                    // it.
                    string resultado = MessageBox.Show("¿Desea agregar otro depósito?",
                        Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1).ToString();
                    if (resultado == "Yes")
                    {
                        ConfigurarCampos(2);
                        txtFecha.Focus();
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Orden 1 zeroes and disables the total, then rebuilds it from the detail rows. Orden 2
        /// disables and zeroes the total only when there are no detail rows.
        /// </summary>
        void SettingCantidad(int Orden)
        {
            try
            {
                if (Orden.Equals(1))
                {
                    txtMonto.Text = "0.00";
                    txtMonto.Enabled = false;
                    decimal valor = 0.00M;

                    foreach (DetalleChequeLibroBanco row in _Detalle)
                    {
                        valor += Convert.ToDecimal(row);
                    }

                    txtMonto.Text = valor.ToString();
                }

                if (Orden.Equals(2))
                {
                    if (_Detalle.Count == 0)
                    {
                        txtMonto.Enabled = false;
                        txtMonto.Text = "0.00";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the cheque amount to the sum of the selected detail rows and the total to cash plus
        /// that sum. For example, cash 200 with selected cheques of 150 and 75 gives cheques 225
        /// and total 425.
        /// </summary>
        void SettingTotales()
        {
            try
            {
                decimal efectivo = Convert.ToDecimal(txtMontoEfectivo.Text);
                decimal valor = 0.00M;

                foreach (DetalleChequeLibroBanco row in _Detalle)
                {
                    if (row.Seleccionado)
                        valor += row.Monto;
                }

                // Writing the cheque box fires its TextChanged handler, and CalcularMonto sets a
                // total that includes vouchers. The next line then replaces it with cash plus
                // cheques only.
                txtMontoCheques.Text = valor.ToString();
                txtMonto.Text = (efectivo + valor).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        void EliminarDetalle()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void btnFecha_Click(object sender, EventArgs e)
        {
            try
            {
                // The calendar opens seeded with the current text. Its result is written back, and
                // the period is recomputed to match the new month.
                txtFecha.Text = Ixmezo.Negocio.Winforms.Calendario.Get().Show(txtFecha.Text).ToShortDateString();
                ConfgurarPeriodo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtMontoEfectivo_TextChanged_1(object sender, EventArgs e)
        {
            CalcularMonto();
        }

        private void txtMontoCheques_TextChanged(object sender, EventArgs e)
        {
            CalcularMonto();
        }

        private void txtMontoVouchers_TextChanged(object sender, EventArgs e)
        {
            CalcularMonto();
        }

        private void btnOpciones_Click(object sender, EventArgs e)
        {
            // Converts the screen cursor position to button coordinates, so the menu opens where
            // the button was clicked.
            mnuOpciones.Show(btnOpciones, btnOpciones.PointToClient(Cursor.Position));
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAuditoria_Click(object sender, EventArgs e)
        {
            Auditoria();
        }

        private void mnuComprobanteIngreso_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves focus to the save button before recomputing the cash and cheque totals from the
        /// detail rows.
        /// </summary>
        private void grdDetalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                btnGuardar.Focus();
                SettingTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void tsiAgregarDetalle_Click(object sender, EventArgs e)
        {
        }

        private void btnAgregarDetalle_Click(object sender, EventArgs e)
        {
            tsiAgregarDetalle_Click(this, null);
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarDetalle();
        }

        private void cmbCuentaCorriente_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// If Confirmar is "S", it warns that modifying an authorized document de-authorizes it and
        /// voids its accounting entry. Only a "No" answer aborts. When no prompt is shown,
        /// resultado stays null and the fields are unlocked directly.
        /// </summary>
        private void btnModificar_Click(object sender, EventArgs e)
        {
            try
            {
                string resultado = null;
                if (Confirmar == "S")
                {
                    resultado = MessageBox.Show(
                        "Este documento actualmente se encuentra autorizado, al modificar se desautorizara y se anulara el asiento contable." +
                        Environment.NewLine + "¿Desea continuar?", Variables.TituloAplicacion,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).ToString();
                }

                if (resultado == "No")
                {
                    return;
                }

                ConfigurarCampos(4);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void txtMontoEfectivo_TextChanged(object sender, EventArgs e)
        {
            SettingTotales();
        }

        /// <summary>
        /// Runs after the date box loses focus with accepted input, keeping the hidden period combo
        /// in step with typed dates.
        /// </summary>
        private void txtFecha_Validated(object sender, EventArgs e)
        {
            ConfgurarPeriodo();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. The total and the record number are read-only.
        /// The period combo, its label and the options button start hidden. The three amount boxes
        /// are wired to the recalculation handlers. btnCancelar is both the CancelButton and a
        /// DialogResult.Cancel button, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionDeposito));
            this.btnGuardar = new Controles.Button();
            this.label2 = new Controles.Label();
            this.txtFecha = new DateBox();
            this.label4 = new Controles.Label();
            this.txtNumeroDocumento = new Controles.TextBox();
            this.label7 = new Controles.Label();
            this.txtReferencia = new Controles.TextBox();
            this.label5 = new Controles.Label();
            this.label8 = new Controles.Label();
            this.pictureBox1 = new Controles.PictureBox();
            this.cboCuentaCorriente = new Controles.ComboBox();
            this.label9 = new Controles.Label();
            this.txtNumero = new NumericBox(this.components);
            this.lblNumero = new Controles.Label();
            this.txtConcepto = new Controles.TextBox();
            this.label12 = new Controles.Label();
            this.txtMontoVouchers = new NumericBox(this.components);
            this.label3 = new Controles.Label();
            this.txtMontoCheques = new NumericBox(this.components);
            this.label6 = new Controles.Label();
            this.txtMontoEfectivo = new NumericBox(this.components);
            this.label10 = new Controles.Label();
            this.txtMonto = new NumericBox(this.components);
            this.label16 = new Controles.Label();
            this.btnCancelar = new Controles.Button();
            this.cboPeriodosContables = new Controles.ComboBox();
            this.label1 = new Controles.Label();
            this.btnOpciones = new Controles.Button();
            this.mnuOpciones = new Controles.ContextMenuStrip();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditoria = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuComprobanteIngreso = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFecha = new Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.mnuOpciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnGuardar.Image = Properties.Resources.Diskette16;
            this.btnGuardar.Location = new System.Drawing.Point(570, 179);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(80, 25);
            this.btnGuardar.TabIndex = 8;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardar.UseVisualStyleBackColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Fecha:";
            // 
            // txtFecha
            // 
            this.txtFecha.AutoSelectText = true;
            this.txtFecha.AutoTab = true;
            this.txtFecha.BackColor = System.Drawing.Color.White;
            this.txtFecha.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFecha.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFecha.ForeColor = System.Drawing.Color.Black;
            this.txtFecha.Location = new System.Drawing.Point(226, 87);
            this.txtFecha.Mask = "00/00/0000";
            this.txtFecha.Name = "txtFecha";
            this.txtFecha.PromptChar = ' ';
            this.txtFecha.Size = new System.Drawing.Size(76, 21);
            this.txtFecha.TabIndex = 0;
            this.txtFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFecha.Validated += new System.EventHandler(this.txtFecha_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(338, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Número de Documento:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.AutoTab = true;
            this.txtNumeroDocumento.BackColor = System.Drawing.Color.White;
            this.txtNumeroDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroDocumento.ForeColor = System.Drawing.Color.Black;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(464, 88);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(272, 20);
            this.txtNumeroDocumento.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(520, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 13);
            this.label7.TabIndex = 38;
            this.label7.Text = "Referencia:";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtReferencia.AutoTab = true;
            this.txtReferencia.BackColor = System.Drawing.Color.White;
            this.txtReferencia.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtReferencia.ForeColor = System.Drawing.Color.Black;
            this.txtReferencia.Location = new System.Drawing.Point(588, 112);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(149, 20);
            this.txtReferencia.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(32, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(267, 32);
            this.label5.TabIndex = 41;
            this.label5.Text = "Esta opción le permite ingresar los depósitos de las cuentas corrientes.";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(32, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 40;
            this.label8.Text = "Depósitos";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.Industria;
            this.pictureBox1.Location = new System.Drawing.Point(12, 10);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 39;
            this.pictureBox1.TabStop = false;
            // 
            // cboCuentaCorriente
            // 
            this.cboCuentaCorriente.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboCuentaCorriente.AutoTab = false;
            this.cboCuentaCorriente.BackColor = System.Drawing.Color.White;
            this.cboCuentaCorriente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentaCorriente.ForeColor = System.Drawing.Color.Black;
            this.cboCuentaCorriente.FormattingEnabled = true;
            this.cboCuentaCorriente.Location = new System.Drawing.Point(486, 61);
            this.cboCuentaCorriente.Name = "cboCuentaCorriente";
            this.cboCuentaCorriente.Size = new System.Drawing.Size(250, 21);
            this.cboCuentaCorriente.TabIndex = 65;
            this.cboCuentaCorriente.TabStop = false;
            this.cboCuentaCorriente.SelectedIndexChanged += new System.EventHandler(this.cmbCuentaCorriente_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(391, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 66;
            this.label9.Text = "Cuenta Corriente:";
            // 
            // txtNumero
            // 
            this.txtNumero.AcceptsReturn = true;
            this.txtNumero.AllowNegative = true;
            this.txtNumero.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtNumero.AutoSelectText = true;
            this.txtNumero.AutoTab = false;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Info;
            this.txtNumero.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumero.EnterFocusColor = System.Drawing.Color.White;
            this.txtNumero.ForeColor = System.Drawing.Color.Black;
            this.txtNumero.LeaveFocusColor = System.Drawing.Color.White;
            this.txtNumero.Location = new System.Drawing.Point(656, 35);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Monto = 0M;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.NumericPrecision = 50;
            this.txtNumero.NumericScaleOnFocus = 0;
            this.txtNumero.NumericScaleOnLostFocus = 0;
            this.txtNumero.NumericValue = 0M;
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(81, 20);
            this.txtNumero.TabIndex = 282;
            this.txtNumero.Text = "0";
            this.txtNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNumero.ZeroIsValid = true;
            // 
            // lblNumero
            // 
            this.lblNumero.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblNumero.AutoSize = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(596, 38);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(54, 13);
            this.lblNumero.TabIndex = 283;
            this.lblNumero.Text = "Número:";
            this.lblNumero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcepto
            // 
            this.txtConcepto.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtConcepto.AutoTab = true;
            this.txtConcepto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtConcepto.Location = new System.Drawing.Point(67, 112);
            this.txtConcepto.Name = "txtConcepto";
            this.txtConcepto.Size = new System.Drawing.Size(447, 20);
            this.txtConcepto.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 115);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 13);
            this.label12.TabIndex = 286;
            this.label12.Text = "Concepto:";
            // 
            // txtMontoVouchers
            // 
            this.txtMontoVouchers.AllowNegative = true;
            this.txtMontoVouchers.AutoSelectText = true;
            this.txtMontoVouchers.AutoTab = true;
            this.txtMontoVouchers.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoVouchers.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoVouchers.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoVouchers.Location = new System.Drawing.Point(463, 137);
            this.txtMontoVouchers.Monto = 0.00M;
            this.txtMontoVouchers.Name = "txtMontoVouchers";
            this.txtMontoVouchers.NumericPrecision = 50;
            this.txtMontoVouchers.NumericScaleOnFocus = 2;
            this.txtMontoVouchers.NumericScaleOnLostFocus = 2;
            this.txtMontoVouchers.NumericValue = 0M;
            this.txtMontoVouchers.Size = new System.Drawing.Size(76, 20);
            this.txtMontoVouchers.TabIndex = 6;
            this.txtMontoVouchers.Text = "0.00";
            this.txtMontoVouchers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoVouchers.ZeroIsValid = true;
            this.txtMontoVouchers.TextChanged += new System.EventHandler(this.txtMontoVouchers_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(375, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 294;
            this.label3.Text = "Monto Vouchers:";
            // 
            // txtMontoCheques
            // 
            this.txtMontoCheques.AllowNegative = true;
            this.txtMontoCheques.AutoSelectText = true;
            this.txtMontoCheques.AutoTab = true;
            this.txtMontoCheques.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoCheques.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoCheques.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoCheques.Location = new System.Drawing.Point(284, 137);
            this.txtMontoCheques.Monto = 0.00M;
            this.txtMontoCheques.Name = "txtMontoCheques";
            this.txtMontoCheques.NumericPrecision = 50;
            this.txtMontoCheques.NumericScaleOnFocus = 2;
            this.txtMontoCheques.NumericScaleOnLostFocus = 2;
            this.txtMontoCheques.NumericValue = 0M;
            this.txtMontoCheques.Size = new System.Drawing.Size(76, 20);
            this.txtMontoCheques.TabIndex = 5;
            this.txtMontoCheques.Text = "0.00";
            this.txtMontoCheques.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoCheques.ZeroIsValid = true;
            this.txtMontoCheques.TextChanged += new System.EventHandler(this.txtMontoCheques_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(196, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 293;
            this.label6.Text = "Monto Cheques:";
            // 
            // txtMontoEfectivo
            // 
            this.txtMontoEfectivo.AllowNegative = true;
            this.txtMontoEfectivo.AutoSelectText = true;
            this.txtMontoEfectivo.AutoTab = true;
            this.txtMontoEfectivo.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoEfectivo.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoEfectivo.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoEfectivo.Location = new System.Drawing.Point(109, 137);
            this.txtMontoEfectivo.Monto = 0.00M;
            this.txtMontoEfectivo.Name = "txtMontoEfectivo";
            this.txtMontoEfectivo.NumericPrecision = 50;
            this.txtMontoEfectivo.NumericScaleOnFocus = 2;
            this.txtMontoEfectivo.NumericScaleOnLostFocus = 2;
            this.txtMontoEfectivo.NumericValue = 0M;
            this.txtMontoEfectivo.Size = new System.Drawing.Size(76, 20);
            this.txtMontoEfectivo.TabIndex = 4;
            this.txtMontoEfectivo.Text = "0.00";
            this.txtMontoEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoEfectivo.ZeroIsValid = true;
            this.txtMontoEfectivo.TextChanged += new System.EventHandler(this.txtMontoEfectivo_TextChanged_1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 140);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 292;
            this.label10.Text = "Monto Efectivo:";
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BackColor = System.Drawing.SystemColors.Info;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.Color.White;
            this.txtMonto.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtMonto.Location = new System.Drawing.Point(660, 137);
            this.txtMonto.Monto = 0.00M;
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = 0M;
            this.txtMonto.ReadOnly = true;
            this.txtMonto.Size = new System.Drawing.Size(76, 20);
            this.txtMonto.TabIndex = 7;
            this.txtMonto.TabStop = false;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(614, 140);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 13);
            this.label16.TabIndex = 291;
            this.label16.Text = "Monto:";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(656, 179);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 9;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // cboPeriodosContables
            // 
            this.cboPeriodosContables.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cboPeriodosContables.AutoTab = false;
            this.cboPeriodosContables.BackColor = System.Drawing.Color.White;
            this.cboPeriodosContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodosContables.ForeColor = System.Drawing.Color.Black;
            this.cboPeriodosContables.FormattingEnabled = true;
            this.cboPeriodosContables.Location = new System.Drawing.Point(353, 183);
            this.cboPeriodosContables.Name = "cboPeriodosContables";
            this.cboPeriodosContables.Size = new System.Drawing.Size(110, 21);
            this.cboPeriodosContables.TabIndex = 296;
            this.cboPeriodosContables.TabStop = false;
            this.cboPeriodosContables.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(302, 187);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 297;
            this.label1.Text = "Periodo:";
            this.label1.Visible = false;
            // 
            // btnOpciones
            // 
            this.btnOpciones.ContextMenuStrip = this.mnuOpciones;
            this.btnOpciones.Image = Properties.Resources.Impresora;
            this.btnOpciones.Location = new System.Drawing.Point(11, 173);
            this.btnOpciones.Name = "btnOpciones";
            this.btnOpciones.Size = new System.Drawing.Size(25, 25);
            this.btnOpciones.TabIndex = 298;
            this.btnOpciones.UseVisualStyleBackColor = true;
            this.btnOpciones.Visible = false;
            this.btnOpciones.Click += new System.EventHandler(this.btnOpciones_Click);
            // 
            // mnuOpciones
            // 
            this.mnuOpciones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuAuditoria,
            this.mnuComprobanteIngreso});
            this.mnuOpciones.Name = "mnuOpciones";
            this.mnuOpciones.Size = new System.Drawing.Size(207, 70);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Size = new System.Drawing.Size(206, 22);
            this.mnuImprimir.Text = "&Imprimir";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuAuditoria
            // 
            this.mnuAuditoria.Name = "mnuAuditoria";
            this.mnuAuditoria.Size = new System.Drawing.Size(206, 22);
            this.mnuAuditoria.Text = "&Auditoria";
            this.mnuAuditoria.Click += new System.EventHandler(this.mnuAuditoria_Click);
            // 
            // mnuComprobanteIngreso
            // 
            this.mnuComprobanteIngreso.Name = "mnuComprobanteIngreso";
            this.mnuComprobanteIngreso.Size = new System.Drawing.Size(206, 22);
            this.mnuComprobanteIngreso.Text = "&Comprobante de Ingreso";
            this.mnuComprobanteIngreso.Click += new System.EventHandler(this.mnuComprobanteIngreso_Click);
            // 
            // btnFecha
            // 
            this.btnFecha.Image = Properties.Resources.Calendario;
            this.btnFecha.Location = new System.Drawing.Point(305, 85);
            this.btnFecha.Name = "btnFecha";
            this.btnFecha.Size = new System.Drawing.Size(24, 24);
            this.btnFecha.TabIndex = 299;
            this.btnFecha.TabStop = false;
            this.btnFecha.UseVisualStyleBackColor = true;
            this.btnFecha.Click += new System.EventHandler(this.btnFecha_Click);
            // 
            // frmEdicionDeposito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(747, 212);
            this.Controls.Add(this.btnFecha);
            this.Controls.Add(this.btnOpciones);
            this.Controls.Add(this.cboPeriodosContables);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtMontoVouchers);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMontoCheques);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMontoEfectivo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtConcepto);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboCuentaCorriente);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.txtFecha);
            this.Controls.Add(this.txtNumeroDocumento);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnGuardar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionDeposito";
            this.TabText = "Edición de Depositos";
            this.Text = "Edición de Depositos";
            this.Load += new System.EventHandler(this.New_depositoLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.mnuOpciones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Wired to Load by InitializeComponent. All setup happens in the constructor, so this
        /// handler does nothing.
        /// </summary>
        private void New_depositoLoad(object sender, EventArgs e)
        {
        }
    }
}
