/*
 * Shows the state history of one sales document and collects the reason for its next state. The
 * constructor lays out the grid, text box and button itself, then loads the audit rows for the
 * document and voucher ids. The reason starts as the text the caller passes, and Aceptar returns
 * whatever the box holds in ValReturn with OkReturn set.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The states a sales document went through (its audit), and the reason of the state it is
    /// about to take, which goes back in ValReturn.
    /// </summary>
    public class frmEdicionEstadoDocumentoVentas : Modal
    {
        private Ixmezo.Winforms.Controles.DataGridView grdEstados;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Button btnAceptar;

        public frmEdicionEstadoDocumentoVentas(int documentoId, int comprobanteId, string motivo)
        {
            grdEstados = new Ixmezo.Winforms.Controles.DataGridView();
            txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            ((System.ComponentModel.ISupportInitialize)(grdEstados)).BeginInit();
            SuspendLayout();
            grdEstados.Location = new System.Drawing.Point(12, 12);
            grdEstados.Size = new System.Drawing.Size(460, 150);
            grdEstados.ReadOnly = true;
            grdEstados.AllowUserToAddRows = false;
            grdEstados.AutoGenerateColumns = true;
            grdEstados.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            txtMotivo.Location = new System.Drawing.Point(12, 170);
            txtMotivo.Size = new System.Drawing.Size(374, 21);
            // Pre-fills the reason so the user can accept the caller's wording unchanged.
            txtMotivo.Text = motivo;
            btnAceptar.Location = new System.Drawing.Point(392, 168);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            Controls.Add(grdEstados);
            Controls.Add(txtMotivo);
            Controls.Add(btnAceptar);
            ClientSize = new System.Drawing.Size(484, 204);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Estados del documento";
            ((System.ComponentModel.ISupportInitialize)(grdEstados)).EndInit();
            ResumeLayout(false);
            // Loading runs after the layout, so a failed query only shows the message and the
            // dialog still opens with an empty grid, letting the reason be entered.
            try
            {
                grdEstados.DataSource = Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarPorComprobante(documentoId, comprobanteId);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The text is returned unchecked, so an empty box yields an empty reason; closing any
            // other way does not set OkReturn or ValReturn here.
            ValReturn = txtMotivo.Text;
            OkReturn = true;
            Close();
        }
    }
}
