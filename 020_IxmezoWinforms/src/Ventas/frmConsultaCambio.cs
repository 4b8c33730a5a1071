/*
 * Computes the change of a cash payment as the amount handed over minus the cash due. The label is
 * recomputed on every edit, and MontoEntrega and Cambio are set only when Aceptar passes the
 * check.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Ventas
{
    /// <summary>
    /// The change of a cash payment: the cashier types what the customer hands over and sees the
    /// change; the amount handed over cannot be less than the cash due.
    /// </summary>
    public class frmConsultaCambio : Modal
    {
        private readonly decimal _Efectivo;
        private Ixmezo.Winforms.Controles.Label lblEfectivo;
        private Ixmezo.Winforms.Controles.NumericBox txtMontoEntrega;
        private Ixmezo.Winforms.Controles.Label lblCambio;
        private Ixmezo.Winforms.Controles.Button btnAceptar;

        public decimal MontoEntrega { get; private set; }
        public decimal Cambio { get; private set; }

        public frmConsultaCambio(decimal montoEntrega, decimal cambio, decimal efectivo)
        {
            _Efectivo = efectivo;
            InitializeComponent();
            lblEfectivo.Text = "Efectivo: " + efectivo.ToString("N2");
            // A zero or negative previous amount falls back to the cash due; with montoEntrega 0
            // and efectivo 12.50 the box starts at 12.50 and the change at 0.00.
            txtMontoEntrega.Text = (montoEntrega > 0 ? montoEntrega : efectivo).ToString();
            MostrarCambio();
        }

        private void InitializeComponent()
        {
            lblEfectivo = new Ixmezo.Winforms.Controles.Label();
            txtMontoEntrega = new Ixmezo.Winforms.Controles.NumericBox();
            lblCambio = new Ixmezo.Winforms.Controles.Label();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            SuspendLayout();
            lblEfectivo.AutoSize = true;
            lblEfectivo.Location = new System.Drawing.Point(12, 12);
            txtMontoEntrega.Location = new System.Drawing.Point(12, 36);
            txtMontoEntrega.Size = new System.Drawing.Size(150, 21);
            txtMontoEntrega.TextChanged += new EventHandler(txtMontoEntrega_TextChanged);
            lblCambio.AutoSize = true;
            lblCambio.Location = new System.Drawing.Point(12, 66);
            btnAceptar.Location = new System.Drawing.Point(172, 34);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.Add(lblEfectivo);
            Controls.Add(txtMontoEntrega);
            Controls.Add(lblCambio);
            Controls.Add(btnAceptar);
            AcceptButton = btnAceptar;
            ClientSize = new System.Drawing.Size(264, 92);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Cambio";
            ResumeLayout(false);
        }

        private void MostrarCambio()
        {
            // The change is shown even when negative, for example 10 handed over on 12.50 due
            // gives -2.50; only Aceptar refuses it.
            lblCambio.Text = "Cambio: " + (txtMontoEntrega.Monto - _Efectivo).ToString("N2");
        }

        private void txtMontoEntrega_TextChanged(object sender, EventArgs e)
        {
            MostrarCambio();
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // On refusal the properties keep their previous values and OkReturn stays unset.
            if (txtMontoEntrega.Monto < _Efectivo)
            {
                MessageBox.Show("El monto entregado es menor al efectivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtMontoEntrega.Focus();
                return;
            }
            MontoEntrega = txtMontoEntrega.Monto;
            Cambio = MontoEntrega - _Efectivo;
            OkReturn = true;
            Close();
        }
    }
}
