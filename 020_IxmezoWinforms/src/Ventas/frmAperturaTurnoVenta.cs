/*
 * Opens the sales shift of the session's point of sale once the cashier confirms, and reports
 * success to the caller only through OkReturn.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo
{
    /// <summary>
    /// Opens the sales shift of the session's point of sale for its user; OkReturn tells the main
    /// window that a shift is open.
    /// </summary>
    public class frmAperturaTurnoVenta : Modal
    {
        private Ixmezo.Winforms.Controles.Label lblPuntoVenta;
        private Ixmezo.Winforms.Controles.Button btnAbrir;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmAperturaTurnoVenta()
        {
            InitializeComponent();
            // Reads the session's point of sale and user, so both must be set before the form is
            // built.
            lblPuntoVenta.Text = "Punto de venta: " + Variables.PuntoVenta.Nombre + Environment.NewLine + "Usuario: " + Variables.Usuario.Nombre;
        }

        private void InitializeComponent()
        {
            lblPuntoVenta = new Ixmezo.Winforms.Controles.Label();
            btnAbrir = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            SuspendLayout();
            lblPuntoVenta.AutoSize = true;
            lblPuntoVenta.Location = new System.Drawing.Point(12, 12);
            btnAbrir.Location = new System.Drawing.Point(116, 60);
            btnAbrir.Size = new System.Drawing.Size(90, 25);
            btnAbrir.Text = "Abrir turno";
            btnAbrir.Click += new EventHandler(btnAbrir_Click);
            btnCancelar.Location = new System.Drawing.Point(212, 60);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.Add(lblPuntoVenta);
            Controls.Add(btnAbrir);
            Controls.Add(btnCancelar);
            AcceptButton = btnAbrir;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(304, 96);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Apertura de Turno";
            ResumeLayout(false);
        }

        private void btnAbrir_Click(object sender, EventArgs e)
        {
            try
            {
                // If opening fails, the message is shown and the form stays open with OkReturn
                // untouched, so the user can retry or cancel.
                Negocio.Ventas.TurnosVenta.Get().Abrir(Variables.PuntoVenta.PuntoVentaId);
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
