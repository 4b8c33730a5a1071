/*
 * Lays out its rows at run time from the two flags and lists detail accounts with the method's own
 * account preselected. Only Aceptar validates the entries and copies them into the read-only
 * properties before setting OkReturn, so callers read those properties after the dialog closes.
 * The edit constructor first runs the new-payment constructor and then overwrites the account,
 * number and amount from the entry.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;
using DateTime = System.DateTime;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// The dialog of one payment taken by a payment method: the account it goes to (the account of
    /// its method unless another is chosen), its date, the number of its document and its amount,
    /// and the credit card when the method takes one. The payment dialogs of cash, credit card and
    /// withholdings are this dialog for their method.
    /// </summary>
    public class frmEdicionPagoMetodo : Modal
    {
        private Ixmezo.Winforms.Controles.ComboBox cboCuentasContables;
        private Ixmezo.Winforms.Controles.ComboBox cboTarjetasCredito;
        private Ixmezo.Winforms.Controles.DateBox txtFecha;
        private Ixmezo.Winforms.Controles.TextBox txtNumeroDocumento;
        private Ixmezo.Winforms.Controles.NumericBox txtMonto;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        /// <summary>
        /// These keep their defaults until Aceptar succeeds. TarjetaCreditoId stays 0 when no card
        /// is chosen.
        /// </summary>
        public int CuentaContableId { get; private set; }
        public int TarjetaCreditoId { get; private set; }
        public DateTime Fecha { get; private set; }
        public DateTime FechaVencimiento { get { return Fecha; } }
        public string NumeroDocumento { get; private set; }
        public decimal Monto { get; private set; }

        protected frmEdicionPagoMetodo(string titulo, string tipoMetodoPago, DateTime fecha, bool numeroDocumento, bool tarjetaCredito)
        {
            InitializeComponent(titulo, numeroDocumento, tarjetaCredito);
            NumeroDocumento = "";
            // A failure while loading the lists is shown, but the dialog still opens, with its
            // lists empty or unselected.
            try
            {
                txtFecha.Text = fecha.ToShortDateString();
                cboCuentasContables.DataSource = Negocio.Sistema.CuentasContables.Get().ConsultarOrdenNombrePorGenero(GeneroCuentaContable.Detalle);
                cboCuentasContables.DisplayMember = "Nombre";
                cboCuentasContables.ValueMember = "CuentaContableId";
                cboCuentasContables.SelectedValue = Negocio.Sistema.MetodosPago.Get().ConsultarPorTipo(tipoMetodoPago).CuentaContableId;
                // The card list is filled only when the card row was laid out.
                if (tarjetaCredito)
                {
                    cboTarjetasCredito.DataSource = Negocio.Sistema.TarjetasCredito.Get().ConsultarOrdenCodigo();
                    cboTarjetasCredito.DisplayMember = "Nombre";
                    cboTarjetasCredito.ValueMember = "TarjetaCreditoId";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A payment already taken, to change it: its date, account, document number and amount.
        /// </summary>
        protected frmEdicionPagoMetodo(string titulo, string tipoMetodoPago, Ixmezo.Clases.DetalleLibroCaja detalle, bool numeroDocumento, bool tarjetaCredito)
            : this(titulo, tipoMetodoPago, detalle.FechaEmision, numeroDocumento, tarjetaCredito)
        {
            // Runs after the chained constructor, so the entry's account replaces the method's
            // default. The date already came through the chained call.
            cboCuentasContables.SelectedValue = detalle.CuentaContableId;
            txtNumeroDocumento.Text = detalle.NumeroDocumento;
            txtMonto.Text = detalle.Monto.ToString();
        }

        /// <summary>
        /// Rows are stacked 28 px apart, and the button row and form height follow the row count.
        /// Cash has 3 rows, giving buttons at y 96 and a height of 130. A card with a document
        /// number has 5 rows, giving buttons at y 152 and a height of 186.
        /// </summary>
        private void InitializeComponent(string titulo, bool numeroDocumento, bool tarjetaCredito)
        {
            cboCuentasContables = new Ixmezo.Winforms.Controles.ComboBox();
            cboTarjetasCredito = new Ixmezo.Winforms.Controles.ComboBox();
            txtFecha = new Ixmezo.Winforms.Controles.DateBox();
            txtNumeroDocumento = new Ixmezo.Winforms.Controles.TextBox();
            txtMonto = new Ixmezo.Winforms.Controles.NumericBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            SuspendLayout();
            int fila = 0;
            Fila("Fecha", txtFecha, 90, ref fila);
            Fila("Cuenta contable", cboCuentasContables, 330, ref fila);
            if (tarjetaCredito)
            {
                cboTarjetasCredito.DropDownStyle = ComboBoxStyle.DropDownList;
                Fila("Tarjeta de crédito", cboTarjetasCredito, 330, ref fila);
            }
            if (numeroDocumento)
            {
                Fila("Número documento", txtNumeroDocumento, 200, ref fila);
            }
            Fila("Monto", txtMonto, 120, ref fila);
            cboCuentasContables.DropDownStyle = ComboBoxStyle.DropDownList;
            btnAceptar.Text = "Aceptar";
            btnAceptar.Location = new System.Drawing.Point(276, 12 + fila * 28);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Location = new System.Drawing.Point(362, 12 + fila * 28);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(454, 46 + fila * 28);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = titulo;
            ResumeLayout(false);
        }

        /// <summary>
        /// Sets the control's TabIndex to its row number, places its label 3 px lower so the text
        /// lines up, and advances fila for the next row.
        /// </summary>
        private void Fila(string etiqueta, Control control, int ancho, ref int fila)
        {
            Ixmezo.Winforms.Controles.Label label = new Ixmezo.Winforms.Controles.Label();
            label.Text = etiqueta;
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(9, 15 + fila * 28);
            control.Location = new System.Drawing.Point(112, 12 + fila * 28);
            control.Size = new System.Drawing.Size(ancho, 21);
            control.TabIndex = fila;
            Controls.Add(label);
            Controls.Add(control);
            fila++;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // Rejects zero and negative amounts before any other check.
                if (txtMonto.Monto <= 0.00M)
                {
                    MessageBox.Show("Ingrese el monto.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMonto.Focus();
                    return;
                }
                // The card combo has a parent only when its row was added, so a card is required
                // only for methods that take one.
                if (cboCuentasContables.SelectedValue == null || (cboTarjetasCredito.Parent != null && cboTarjetasCredito.SelectedValue == null))
                {
                    MessageBox.Show("Seleccione la cuenta contable y la tarjeta.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                CuentaContableId = Convert.ToInt32(cboCuentasContables.SelectedValue);
                TarjetaCreditoId = cboTarjetasCredito.SelectedValue == null ? 0 : Convert.ToInt32(cboTarjetasCredito.SelectedValue);
                // The date is read from the box here; the constructor's fecha only seeds the box.
                Fecha = txtFecha.Fecha;
                NumeroDocumento = txtNumeroDocumento.Text;
                Monto = txtMonto.Monto;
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
            Close();
        }
    }
}
