/*
 * Collects one deposit payment in a modal dialog: a date, a current account, an accounting
 * account, a document number and an amount split into cash, cheques and vouchers. Any edit to one
 * of the three split boxes recomputes the total box. The cheque list is bound to the grid through
 * a BindingSource, and adding or removing cheques rewrites the cheque amount to the list's sum,
 * which in turn refreshes the total. One constructor starts blank from a date; the other preloads
 * an existing detail line. The Aceptar handler validates, copies the control values into private
 * fields and sets OkReturn, so callers should read the properties only after it returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Negocio;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// Inherits OkReturn from Modal, which btnAceptar_Click sets and btnAgregarCheque_Click reads
    /// on the child dialog.
    /// </summary>
    public class frmEdicionPagoDeposito : Modal
    {
        #region MIEMBROS

        private Controles.ComboBox cboCuentasContables;
        private Controles.Button btnCheques_FechaCheque;
        private Controles.Label label12;
        public Controles.DateBox txtFechaVencimiento;
        private Controles.Label label15;
        private Controles.TextBox txtNumeroDocumento;
        private Controles.NumericBox txtMonto;
        private Controles.Label label16;
        private Controles.Label label18;
        private Controles.ComboBox cboCuentasCorrientes;
        private Controles.Button btnAceptar;
        private Controles.Label label1;
        private Controles.Button btnCancelar;
        private Controles.NumericBox txtMontoVouchers;
        private Controles.Label label3;
        private Controles.NumericBox txtMontoCheques;
        private Controles.Label label6;
        private Controles.NumericBox txtMontoEfectivo;
        private Controles.Label label10;
        private Controles.GroupBox groupBox1;
        public Controles.DataGridView grdDetalleCheques;
        private Controles.Button btnAgregarCheque;
        private Controles.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuEliminar;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcFechaEmisionPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcCocneptoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcNumeroDocumentoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcMontoPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn grcTitular;
        private Controles.CheckBox chkCambiarCuentaContable;

        /// <summary>
        /// Serves as the grid's data source through _BindingSource, so every Add or RemoveAt on it
        /// must be followed by ResetBindings for the grid to show the change. The property below
        /// returns this same list instance.
        /// </summary>
        private List<Ixmezo.Clases.DetalleChequesLibroCaja> _DetalleChequesLibroCaja = new List<Clases.DetalleChequesLibroCaja>();

        /// <summary>
        /// These fields are written only in btnAceptar_Click. Until then the properties return
        /// these defaults: zero, the form's creation time and an empty string.
        /// </summary>
        private int _CuentaContableId = 0;
        private int _CuentaCorrienteId = 0;
        private decimal _MontoEfectivo = 0.00M;
        private decimal _MontoCheques = 0.00M;
        private decimal _MontoVouchers = 0.00M;
        private DateTime _FechaVencimiento = DateTime.Now;
        private string _NumeroDocumento = "";
        private Decimal _Monto = 0.00M;
        /// <summary>
        /// Doubles as the DataSource of cboCuentasCorrientes, so an index into this list matches
        /// the combo's SelectedIndex.
        /// </summary>
        List<CuentaCorriente> _CuentasCorrientes = new List<CuentaCorriente>();

        private BindingSource _BindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region PROPIEDADES

        public int CuentaContableId
        {
            get { return _CuentaContableId; }
        }

        public int CuentaCorrienteId
        {
            get { return _CuentaCorrienteId; }
        }

        public DateTime FechaVencimiento
        {
            get { return _FechaVencimiento; }
        }

        public string NumeroDocumento
        {
            get { return _NumeroDocumento; }
        }

        public decimal MontoEfectivo
        {
            get { return _MontoEfectivo; }
        }


        public decimal MontoCheques
        {
            get { return _MontoCheques; }
        }

        public decimal MontoVouchers
        {
            get { return _MontoVouchers; }
        }

        public Decimal Monto
        {
            get { return _Monto; }
        }

        public List<Clases.DetalleChequesLibroCaja> DetalleChequesLibroCaja
        {
            get { return _DetalleChequesLibroCaja; }
        }



        #endregion

        #region CONTRUCTORES

        /// <summary>
        /// The accounting accounts are loaded before SelectedValue is assigned on them, so the
        /// default deposit account can be found among the items.
        /// </summary>
        public frmEdicionPagoDeposito(DateTime fecha)
        {
            InitializeComponent();
          
            txtFechaVencimiento.Text = fecha.ToShortDateString();
            ConsultarCuentasContables();
            ConsultarCuentasCorrientes();

            cboCuentasContables.SelectedValue = Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("deposito").CuentaContableId;
            
            // The binding in ConsultarCuentasCorrientes ran with Tag false, so the handler ignored
            // those events; this explicit call applies the selected current account's own
            // accounting account. The default set just above therefore survives only when the
            // current-account list is empty.
            cboCuentasCorrientes_SelectedIndexChanged(this, null);
            _BindingSource.DataSource = _DetalleChequesLibroCaja;
            grdDetalleCheques.DataSource = _BindingSource;

        }

        /// <summary>
        /// Rebuilds the dialog from a saved detail line so it can be edited. The order of the
        /// assignments below matters, because some of them raise change events.
        /// </summary>
        public frmEdicionPagoDeposito(Clases.DetalleLibroCaja detalle)
        {
            InitializeComponent();
            txtFechaVencimiento.Text = Negocio.Sistema.DateTime.Get().Fecha().ToShortDateString();

            
            ConsultarCuentasContables();
            ConsultarCuentasCorrientes();

            cboCuentasContables.SelectedValue = Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo("deposito").CuentaContableId;
            txtFechaVencimiento.Text = detalle.FechaEmision.ToShortDateString();
            // Selecting the current account fires SelectedIndexChanged with Tag already true,
            // which sets that account's accounting account. The next line then overrides it, so
            // the stored CuentaContableId is the one kept.
            cboCuentasCorrientes.SelectedValue = detalle.CuentaCorrienteId;
            cboCuentasContables.SelectedValue = detalle.CuentaContableId;
            txtMonto.Text = detalle.Monto.ToString();
            txtNumeroDocumento.Text = detalle.NumeroDocumento;
            // Each of these three assignments fires TextChanged and CalcularMonto, which overwrite
            // the total set above. Example: with a cash amount of 100 and a cheque amount of 50,
            // the total reads 100 after this line and 150 after the cheque line.
            txtMontoEfectivo.Text = detalle.MontoEfectivo.ToString();
            txtMontoCheques.Text = detalle.MontoCheques.ToString();
            txtMontoVouchers.Text = detalle.MontoVouchers.ToString();

            // Copies the elements into this form's own list. Removing rows here leaves detalle's
            // list unchanged, but the cheque objects themselves are the same instances.
            foreach(Clases.DetalleChequesLibroCaja cheque in detalle.DetalleChequesLibroCaja)
            {
                _DetalleChequesLibroCaja.Add(cheque);
            }

            _BindingSource.DataSource = _DetalleChequesLibroCaja;
            grdDetalleCheques.DataSource = _BindingSource;

        }

        #endregion

        #region METODOS

        /// <summary>
        /// Adds the three split boxes and writes the result into the total box. For example, 100.00
        /// + 250.50 + 0.00 gives 350.50. Text that Convert.ToDecimal cannot parse, such as an empty
        /// box during editing, ends in the error message instead of a total.
        /// </summary>
        private void CalcularMonto()
        {
            try
            {
                Decimal montoEfectivo = Convert.ToDecimal(txtMontoEfectivo.Text);
                Decimal montoCheques = Convert.ToDecimal(txtMontoCheques.Text);
                Decimal montoVouchers = Convert.ToDecimal(txtMontoVouchers.Text);
                txtMonto.Text = (montoEfectivo + montoCheques + montoVouchers).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Tag works as a flag: it is false while DataSource, DisplayMember and ValueMember are
        /// assigned, so the SelectedIndexChanged events raised by binding are ignored. If the query
        /// throws, Tag stays false and the handler stays inactive for the life of the form.
        /// </summary>
        private void ConsultarCuentasCorrientes()
        {
            try
            {
                cboCuentasCorrientes.Tag = false;
                _CuentasCorrientes = Negocio.Sistema.CuentasCorriente.Get().ConsultarOrdenCodigo();
                cboCuentasCorrientes.DataSource = _CuentasCorrientes;
                cboCuentasCorrientes.DisplayMember = "Nombre";
                cboCuentasCorrientes.ValueMember = "CuentaCorrienteId";
                cboCuentasCorrientes.Tag = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only accounts of the DebeDeposito kind are offered. The combo starts disabled and is
        /// unlocked by chkCambiarCuentaContable.
        /// </summary>
        private void ConsultarCuentasContables()
        {
            try
            {
                this.cboCuentasContables.DataSource = Negocio.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(Entorno.GeneroCuentaContable.DebeDeposito);        
                this.cboCuentasContables.DisplayMember = "Nombre";
                this.cboCuentasContables.ValueMember = "CuentaContableId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        #endregion

        #region EVENTOS

        /// <summary>
        /// Checks run in order, and the first one that fails returns without closing the dialog.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtNumeroDocumento.Text))
                {
                    MessageBox.Show("Ingrese el número de documento.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtNumeroDocumento.Focus();
                    return;
                }

                // Because the total is normally the sum of the splits, a deposit whose three
                // amounts are all zero is rejected here.
                if (Convert.ToDecimal(txtMonto.Text) <= 0.00M)
                {
                    MessageBox.Show("Ingrese el monto.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMonto.Focus();
                    return;
                }

                Decimal montoTotal = 0.00M;
                foreach (Clases.DetalleChequesLibroCaja detalleCheque in _DetalleChequesLibroCaja)
                {
                    montoTotal += detalleCheque.Monto;

                }

                // A cheque amount with no cheque rows only warns the user; answering yes continues
                // to the next check.
                if (Convert.ToDecimal(txtMontoCheques.Text) > 0 && montoTotal == 0.00M)
                {
                    var respuesta = MessageBox.Show("Existe monto de cheques a depositar pero no se ha seleccionado cheques recibidos, desea continuar?", Entorno.Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                    // DialogResult.No converts to the string "No", so this branch catches the
                    // negative answer.
                    if(respuesta.ToString() == "No")
                    {
                        return;
                    }
                }

                // Once any cheques are listed, their sum must equal the cheque amount exactly. For
                // example, listed cheques of 300 against a typed amount of 250 block acceptance.
                if (montoTotal > 0.00M && montoTotal != Convert.ToDecimal(txtMontoCheques.Text))
                {
                    MessageBox.Show("Existen diferencias en los valores de cheque.", Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
        

                // If either combo has no selection, SelectedValue is null and the resulting
                // exception is shown by the catch below.
                _CuentaContableId = Convert.ToInt32(cboCuentasContables.SelectedValue.ToString());
                _CuentaCorrienteId = Convert.ToInt32(cboCuentasCorrientes.SelectedValue.ToString());
                _MontoEfectivo = Convert.ToDecimal(txtMontoEfectivo.Text);
                _MontoCheques = Convert.ToDecimal(txtMontoCheques.Text);
                _MontoVouchers = Convert.ToDecimal(txtMontoVouchers.Text);
                _FechaVencimiento = txtFechaVencimiento.Fecha;
                _NumeroDocumento = txtNumeroDocumento.Text;
                // The total is read from the control's Monto property rather than by parsing its
                // Text as in the check above.
                _Monto = txtMonto.Monto;

                // This is the only place OkReturn is set to true.
                OkReturn = true;
                this.Close();
              

            }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                
         }

        /// <summary>
        /// Closes without setting OkReturn, so the fields keep their defaults. The same button is
        /// the form's CancelButton, so Esc also lands here.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        /// <summary>
        /// This handler and the two below also fire when code assigns the text, as in the
        /// constructor, btnAgregarCheque_Click and mnuEliminar_Click.
        /// </summary>
        private void txtMontoEfectivo_TextChanged(object sender, EventArgs e)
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

        private void btnCheques_FechaVencimientoCheque_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the calendar at the date currently typed and writes the chosen date back in
        /// short-date form.
        /// </summary>
        private void btnCheques_FechaCheque_Click(object sender, EventArgs e)
        {
            try
            {
                this.txtFechaVencimiento.Text = Negocio.Winforms.Calendario.Get().Show(this.txtFechaVencimiento.Text).ToShortDateString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboCuentasCorrientes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((bool)cboCuentasCorrientes.Tag)
            {
                // el combo de cuenta contable : siempre selecciona la cuenta de movimientos de la cuenta corriente (cuenta contable hija)
                if (_CuentasCorrientes.Count > 0)
                {
                    // The lookup works by position, which is valid because _CuentasCorrientes is
                    // the combo's own DataSource.
                    cboCuentasContables.SelectedValue = _CuentasCorrientes[cboCuentasCorrientes.SelectedIndex].CuentaContableId;
                }


            }

        }


        #endregion

        /// <summary>
        /// Right-clicking a data row makes it the current row, so the Eliminar menu item removes
        /// the row under the pointer. Header clicks, which have RowIndex -1, are ignored.
        /// </summary>
        private void grdDetallePago_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            grdDetalleCheques.CurrentCell = grdDetalleCheques.Rows[e.RowIndex].Cells[0];
            grdDetalleCheques.Select();
        }

        /// <summary>
        /// Opens the query dialog on the current list. On OK, only the returned items marked
        /// Seleccionado are appended, and the cheque amount is reset to the new sum. Example: an
        /// existing 200 plus selected cheques of 150 and 50 gives 400.
        /// </summary>
        private void btnAgregarCheque_Click(object sender, EventArgs e)
        {
            try
            {
                frmConsultaChequesNoRelacionados f;
                f = new frmConsultaChequesNoRelacionados(_DetalleChequesLibroCaja);
                f.ShowDialog();
                if (!f.OkReturn)
                {
                    return;
                }
                Decimal montoTotal;
                if (f.OkReturn)
                {
                    foreach (Clases.DetalleChequesLibroCaja detalle in (List<Clases.DetalleChequesLibroCaja>)f.ValReturn)
                    {
                        if (detalle.Seleccionado)
                        {
                            _DetalleChequesLibroCaja.Add(detalle);
                        }
                    }
                }

                _BindingSource.ResetBindings(false);
                montoTotal = 0.00M;
                foreach (Clases.DetalleChequesLibroCaja detalle in _DetalleChequesLibroCaja)
                {
                    montoTotal += detalle.Monto;
                }

                txtMontoCheques.Text = montoTotal.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid row index is used as the list position, since the grid is bound to this list in
        /// order. With no current row, CurrentRow is null and the error is shown. Removing the last
        /// cheque sets the cheque amount to 0.
        /// </summary>
        private void mnuEliminar_Click(object sender, EventArgs e)
        {
            try
            {
                _DetalleChequesLibroCaja.RemoveAt(grdDetalleCheques.CurrentRow.Index);
                _BindingSource.ResetBindings(false);
                txtMontoCheques.Text = _DetalleChequesLibroCaja.Sum(c => c.Monto).ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lets the user override the accounting account chosen automatically from the current
        /// account.
        /// </summary>
        private void chkCambiarCuentaContable_CheckedChanged(object sender, EventArgs e)
        {
            cboCuentasContables.Enabled = chkCambiarCuentaContable.Checked;
        }

        #region DISEÑADOR

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The total box has no TextChanged handler, so
        /// a value typed into it directly stays until one of the three split boxes changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEdicionPagoDeposito));
            this.cboCuentasContables = new Controles.ComboBox();
            this.btnCheques_FechaCheque = new Controles.Button();
            this.label12 = new Controles.Label();
            this.txtFechaVencimiento = new Controles.DateBox();
            this.label15 = new Controles.Label();
            this.txtNumeroDocumento = new Controles.TextBox();
            this.txtMonto = new Controles.NumericBox(this.components);
            this.label16 = new Controles.Label();
            this.label18 = new Controles.Label();
            this.cboCuentasCorrientes = new Controles.ComboBox();
            this.btnAceptar = new Controles.Button();
            this.label1 = new Controles.Label();
            this.btnCancelar = new Controles.Button();
            this.txtMontoVouchers = new Controles.NumericBox(this.components);
            this.label3 = new Controles.Label();
            this.txtMontoCheques = new Controles.NumericBox(this.components);
            this.label6 = new Controles.Label();
            this.txtMontoEfectivo = new Controles.NumericBox(this.components);
            this.label10 = new Controles.Label();
            this.groupBox1 = new Controles.GroupBox();
            this.btnAgregarCheque = new Controles.Button();
            this.grdDetalleCheques = new Controles.DataGridView();
            this.grcFechaEmisionPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcCocneptoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcNumeroDocumentoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcMontoPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grcTitular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new Controles.ContextMenuStrip();
            this.mnuEliminar = new System.Windows.Forms.ToolStripMenuItem();
            this.chkCambiarCuentaContable = new Controles.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCheques)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboCuentasContables
            // 
            this.cboCuentasContables.AutoTab = true;
            this.cboCuentasContables.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasContables.Enabled = false;
            this.cboCuentasContables.FormattingEnabled = true;
            this.cboCuentasContables.Location = new System.Drawing.Point(103, 44);
            this.cboCuentasContables.Name = "cboCuentasContables";
            this.cboCuentasContables.Size = new System.Drawing.Size(603, 21);
            this.cboCuentasContables.TabIndex = 6;
            this.cboCuentasContables.TabStop = false;
            // 
            // btnCheques_FechaCheque
            // 
            this.btnCheques_FechaCheque.Image = global::Ixmezo.Winforms.Properties.Resources.Calendario;
            this.btnCheques_FechaCheque.Location = new System.Drawing.Point(171, 14);
            this.btnCheques_FechaCheque.Name = "btnCheques_FechaCheque";
            this.btnCheques_FechaCheque.Size = new System.Drawing.Size(24, 24);
            this.btnCheques_FechaCheque.TabIndex = 256;
            this.btnCheques_FechaCheque.TabStop = false;
            this.btnCheques_FechaCheque.UseVisualStyleBackColor = true;
            this.btnCheques_FechaCheque.Click += new System.EventHandler(this.btnCheques_FechaCheque_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 255;
            this.label12.Text = "Fecha/Vence:";
            // 
            // txtFechaVencimiento
            // 
            this.txtFechaVencimiento.AutoSelectText = true;
            this.txtFechaVencimiento.AutoTab = true;
            this.txtFechaVencimiento.BackColor = System.Drawing.Color.White;
            this.txtFechaVencimiento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtFechaVencimiento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFechaVencimiento.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.txtFechaVencimiento.ForeColor = System.Drawing.Color.Black;
            this.txtFechaVencimiento.Location = new System.Drawing.Point(90, 16);
            this.txtFechaVencimiento.Mask = "00/00/0000";
            this.txtFechaVencimiento.Name = "txtFechaVencimiento";
            this.txtFechaVencimiento.PromptChar = ' ';
            this.txtFechaVencimiento.Size = new System.Drawing.Size(76, 21);
            this.txtFechaVencimiento.TabIndex = 0;
            this.txtFechaVencimiento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(540, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 254;
            this.label15.Text = "Número:";
            // 
            // txtNumeroDocumento
            // 
            this.txtNumeroDocumento.AutoTab = true;
            this.txtNumeroDocumento.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtNumeroDocumento.Location = new System.Drawing.Point(590, 16);
            this.txtNumeroDocumento.Name = "txtNumeroDocumento";
            this.txtNumeroDocumento.Size = new System.Drawing.Size(137, 20);
            this.txtNumeroDocumento.TabIndex = 2;
            this.txtNumeroDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMonto
            // 
            this.txtMonto.AllowNegative = true;
            this.txtMonto.AutoSelectText = true;
            this.txtMonto.AutoTab = true;
            this.txtMonto.BackColor = System.Drawing.SystemColors.Info;
            this.txtMonto.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMonto.EnterFocusColor = System.Drawing.SystemColors.Info;
            this.txtMonto.LeaveFocusColor = System.Drawing.SystemColors.Info;
            this.txtMonto.Location = new System.Drawing.Point(651, 74);
            this.txtMonto.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.NumericPrecision = 50;
            this.txtMonto.NumericScaleOnFocus = 2;
            this.txtMonto.NumericScaleOnLostFocus = 2;
            this.txtMonto.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.txtMonto.Size = new System.Drawing.Size(76, 20);
            this.txtMonto.TabIndex = 3;
            this.txtMonto.Text = "0.00";
            this.txtMonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonto.ZeroIsValid = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(563, 77);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(83, 13);
            this.label16.TabIndex = 253;
            this.label16.Text = "Monto depósito:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(199, 20);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 13);
            this.label18.TabIndex = 251;
            this.label18.Text = "Cta. Corriente:";
            // 
            // cboCuentasCorrientes
            // 
            this.cboCuentasCorrientes.AutoTab = true;
            this.cboCuentasCorrientes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCuentasCorrientes.FormattingEnabled = true;
            this.cboCuentasCorrientes.Location = new System.Drawing.Point(275, 16);
            this.cboCuentasCorrientes.Name = "cboCuentasCorrientes";
            this.cboCuentasCorrientes.Size = new System.Drawing.Size(259, 21);
            this.cboCuentasCorrientes.TabIndex = 1;
            this.cboCuentasCorrientes.SelectedIndexChanged += new System.EventHandler(this.cboCuentasCorrientes_SelectedIndexChanged);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Location = new System.Drawing.Point(565, 282);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(80, 25);
            this.btnAceptar.TabIndex = 4;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptar.UseVisualStyleBackColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 13);
            this.label1.TabIndex = 259;
            this.label1.Text = "Cuenta Contable:";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(651, 282);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 25);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // txtMontoVouchers
            // 
            this.txtMontoVouchers.AllowNegative = true;
            this.txtMontoVouchers.AutoSelectText = true;
            this.txtMontoVouchers.AutoTab = true;
            this.txtMontoVouchers.BorderColor = System.Drawing.SystemColors.ControlDark;
            this.txtMontoVouchers.EnterFocusColor = System.Drawing.Color.White;
            this.txtMontoVouchers.LeaveFocusColor = System.Drawing.Color.White;
            this.txtMontoVouchers.Location = new System.Drawing.Point(454, 74);
            this.txtMontoVouchers.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMontoVouchers.Name = "txtMontoVouchers";
            this.txtMontoVouchers.NumericPrecision = 50;
            this.txtMontoVouchers.NumericScaleOnFocus = 2;
            this.txtMontoVouchers.NumericScaleOnLostFocus = 2;
            this.txtMontoVouchers.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.txtMontoVouchers.Size = new System.Drawing.Size(76, 20);
            this.txtMontoVouchers.TabIndex = 297;
            this.txtMontoVouchers.Text = "0.00";
            this.txtMontoVouchers.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoVouchers.ZeroIsValid = true;
            this.txtMontoVouchers.TextChanged += new System.EventHandler(this.txtMontoVouchers_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(366, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 300;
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
            this.txtMontoCheques.Location = new System.Drawing.Point(275, 74);
            this.txtMontoCheques.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMontoCheques.Name = "txtMontoCheques";
            this.txtMontoCheques.NumericPrecision = 50;
            this.txtMontoCheques.NumericScaleOnFocus = 2;
            this.txtMontoCheques.NumericScaleOnLostFocus = 2;
            this.txtMontoCheques.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.txtMontoCheques.Size = new System.Drawing.Size(76, 20);
            this.txtMontoCheques.TabIndex = 296;
            this.txtMontoCheques.Text = "0.00";
            this.txtMontoCheques.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoCheques.ZeroIsValid = true;
            this.txtMontoCheques.TextChanged += new System.EventHandler(this.txtMontoCheques_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(187, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 299;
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
            this.txtMontoEfectivo.Location = new System.Drawing.Point(98, 74);
            this.txtMontoEfectivo.Monto = new decimal(new int[] { 0, 0, 0, 131072 });
            this.txtMontoEfectivo.Name = "txtMontoEfectivo";
            this.txtMontoEfectivo.NumericPrecision = 50;
            this.txtMontoEfectivo.NumericScaleOnFocus = 2;
            this.txtMontoEfectivo.NumericScaleOnLostFocus = 2;
            this.txtMontoEfectivo.NumericValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            this.txtMontoEfectivo.Size = new System.Drawing.Size(76, 20);
            this.txtMontoEfectivo.TabIndex = 295;
            this.txtMontoEfectivo.Text = "0.00";
            this.txtMontoEfectivo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMontoEfectivo.ZeroIsValid = true;
            this.txtMontoEfectivo.TextChanged += new System.EventHandler(this.txtMontoEfectivo_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 13);
            this.label10.TabIndex = 298;
            this.label10.Text = "Monto Efectivo:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAgregarCheque);
            this.groupBox1.Controls.Add(this.grdDetalleCheques);
            this.groupBox1.Location = new System.Drawing.Point(8, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(719, 169);
            this.groupBox1.TabIndex = 301;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Detalle de Cheques";
            // 
            // btnAgregarCheque
            // 
            this.btnAgregarCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCheque.Location = new System.Drawing.Point(683, 138);
            this.btnAgregarCheque.Name = "btnAgregarCheque";
            this.btnAgregarCheque.Size = new System.Drawing.Size(25, 25);
            this.btnAgregarCheque.TabIndex = 302;
            this.btnAgregarCheque.Text = "+";
            this.btnAgregarCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAgregarCheque.UseVisualStyleBackColor = true;
            this.btnAgregarCheque.Click += new System.EventHandler(this.btnAgregarCheque_Click);
            // 
            // grdDetalleCheques
            // 
            this.grdDetalleCheques.AllowUserToAddRows = false;
            this.grdDetalleCheques.AllowUserToDeleteRows = false;
            this.grdDetalleCheques.AllowUserToResizeColumns = false;
            this.grdDetalleCheques.AllowUserToResizeRows = false;
            this.grdDetalleCheques.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDetalleCheques.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdDetalleCheques.BackgroundColor = System.Drawing.SystemColors.ControlDarkDark;
            this.grdDetalleCheques.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleCheques.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetalleCheques.ColumnHeadersHeight = 22;
            this.grdDetalleCheques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDetalleCheques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.grcFechaEmisionPago,
            this.grcCocneptoPago,
            this.grcNumeroDocumentoPago,
            this.grcMontoPago,
            this.grcTitular});
            this.grdDetalleCheques.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDetalleCheques.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetalleCheques.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.grdDetalleCheques.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdDetalleCheques.ImeMode = System.Windows.Forms.ImeMode.On;
            this.grdDetalleCheques.Location = new System.Drawing.Point(9, 17);
            this.grdDetalleCheques.MultiSelect = false;
            this.grdDetalleCheques.Name = "grdDetalleCheques";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetalleCheques.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdDetalleCheques.RowHeadersVisible = false;
            this.grdDetalleCheques.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdDetalleCheques.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(150)))));
            this.grdDetalleCheques.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdDetalleCheques.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetalleCheques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdDetalleCheques.ShowCellToolTips = false;
            this.grdDetalleCheques.Size = new System.Drawing.Size(699, 115);
            this.grdDetalleCheques.TabIndex = 297;
            this.grdDetalleCheques.CellContextMenuStripNeeded += new System.Windows.Forms.DataGridViewCellContextMenuStripNeededEventHandler(this.grdDetallePago_CellContextMenuStripNeeded);
            // 
            // grcFechaEmisionPago
            // 
            this.grcFechaEmisionPago.DataPropertyName = "FechaEmision";
            dataGridViewCellStyle4.Format = "d";
            this.grcFechaEmisionPago.DefaultCellStyle = dataGridViewCellStyle4;
            this.grcFechaEmisionPago.FillWeight = 76F;
            this.grcFechaEmisionPago.HeaderText = "Fecha";
            this.grcFechaEmisionPago.Name = "grcFechaEmisionPago";
            this.grcFechaEmisionPago.ReadOnly = true;
            this.grcFechaEmisionPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcFechaEmisionPago.Width = 43;
            // 
            // grcCocneptoPago
            // 
            this.grcCocneptoPago.DataPropertyName = "NombreBanco";
            this.grcCocneptoPago.HeaderText = "Banco";
            this.grcCocneptoPago.Name = "grcCocneptoPago";
            this.grcCocneptoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcCocneptoPago.Width = 44;
            // 
            // grcNumeroDocumentoPago
            // 
            this.grcNumeroDocumentoPago.DataPropertyName = "NumeroDocumento";
            this.grcNumeroDocumentoPago.FillWeight = 50F;
            this.grcNumeroDocumentoPago.HeaderText = "No. Doc.";
            this.grcNumeroDocumentoPago.Name = "grcNumeroDocumentoPago";
            this.grcNumeroDocumentoPago.Width = 75;
            // 
            // grcMontoPago
            // 
            this.grcMontoPago.DataPropertyName = "Monto";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.grcMontoPago.DefaultCellStyle = dataGridViewCellStyle5;
            this.grcMontoPago.FillWeight = 70F;
            this.grcMontoPago.HeaderText = "Importe";
            this.grcMontoPago.Name = "grcMontoPago";
            this.grcMontoPago.ReadOnly = true;
            this.grcMontoPago.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcMontoPago.Width = 48;
            // 
            // grcTitular
            // 
            this.grcTitular.DataPropertyName = "Titular";
            this.grcTitular.HeaderText = "Titular";
            this.grcTitular.Name = "grcTitular";
            this.grcTitular.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.grcTitular.Width = 42;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuEliminar});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(118, 26);
            // 
            // mnuEliminar
            // 
            this.mnuEliminar.Name = "mnuEliminar";
            this.mnuEliminar.Size = new System.Drawing.Size(117, 22);
            this.mnuEliminar.Text = "&Eliminar";
            this.mnuEliminar.Click += new System.EventHandler(this.mnuEliminar_Click);
            // 
            // chkCambiarCuentaContable
            // 
            this.chkCambiarCuentaContable.AutoSize = true;
            this.chkCambiarCuentaContable.Location = new System.Drawing.Point(712, 48);
            this.chkCambiarCuentaContable.Name = "chkCambiarCuentaContable";
            this.chkCambiarCuentaContable.Size = new System.Drawing.Size(15, 14);
            this.chkCambiarCuentaContable.TabIndex = 302;
            this.chkCambiarCuentaContable.UseVisualStyleBackColor = true;
            this.chkCambiarCuentaContable.CheckedChanged += new System.EventHandler(this.chkCambiarCuentaContable_CheckedChanged);
            // 
            // frmEdicionPagoDeposito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(739, 317);
            this.Controls.Add(this.chkCambiarCuentaContable);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtMontoVouchers);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMontoCheques);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtMontoEfectivo);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.cboCuentasContables);
            this.Controls.Add(this.btnCheques_FechaCheque);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtFechaVencimiento);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtNumeroDocumento);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cboCuentasCorrientes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmEdicionPagoDeposito";
            this.Text = "Pago con depósito";
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleCheques)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
