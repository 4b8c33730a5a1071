/*
 * Changes the state of one withholding voucher and records the reason, laying out its labels,
 * combo, text box and buttons by hand at fixed positions. The combo lists every document state by
 * name, and the reason box starts with the caller's text. On accept, a non-empty reason is
 * required, the change is sent keyed by the voucher id, and ValReturn receives the chosen state's
 * display name instead of the reason. Errors from loading or saving are shown in a message box,
 * and the dialog stays open after a failed save.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The state of one withholding voucher, changed with its reason (written to the document's
    /// audit). ValReturn is the name of the new state.
    /// </summary>
    public class frmEdicionEstadoDocumentoComprobantesRetencion : Modal
    {
        /// <summary>
        /// Set once by the constructor. It is the only key sent when the change is saved.
        /// </summary>
        private int RetencionImpuestoId;
        private Ixmezo.Winforms.Controles.ComboBox cboEstadosDocumentos;
        private Ixmezo.Winforms.Controles.TextBox txtMotivo;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmEdicionEstadoDocumentoComprobantesRetencion(int retencionImpuestoId, string motivo)
        {
            RetencionImpuestoId = retencionImpuestoId;
            cboEstadosDocumentos = new Ixmezo.Winforms.Controles.ComboBox();
            txtMotivo = new Ixmezo.Winforms.Controles.TextBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            // Layout is suspended while the controls are built and added. ResumeLayout(false)
            // below lifts this without forcing an immediate layout pass.
            SuspendLayout();
            Label lblEstado = new Label();
            lblEstado.Text = "Estado:";
            lblEstado.Location = new System.Drawing.Point(9, 15);
            lblEstado.AutoSize = true;
            // DropDownList rules out free text, so both SelectedValue and Text come from a listed
            // state.
            cboEstadosDocumentos.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEstadosDocumentos.Location = new System.Drawing.Point(70, 12);
            cboEstadosDocumentos.Size = new System.Drawing.Size(250, 21);
            Label lblMotivo = new Label();
            lblMotivo.Text = "Motivo:";
            lblMotivo.Location = new System.Drawing.Point(9, 43);
            lblMotivo.AutoSize = true;
            txtMotivo.Location = new System.Drawing.Point(70, 40);
            txtMotivo.Size = new System.Drawing.Size(250, 20);
            // The caller's previous reason is shown so it can be edited.
            txtMotivo.Text = motivo;
            btnAceptar.Text = "Aceptar";
            btnAceptar.Location = new System.Drawing.Point(154, 70);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Location = new System.Drawing.Point(240, 70);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.AddRange(new Control[] { lblEstado, cboEstadosDocumentos, lblMotivo, txtMotivo, btnAceptar, btnCancelar });
            // Escape closes through Cancelar without setting OkReturn. No AcceptButton is set, so
            // Enter does not accept.
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(332, 107);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Estado del comprobante de retención";
            ResumeLayout(false);
            try
            {
                // DisplayMember and ValueMember map each state's Nombre to the shown text and its
                // EstadoDocumentoId to SelectedValue.
                cboEstadosDocumentos.DataSource = Negocio.Sistema.EstadosDocumento.Get().ConsultarOrdenNombre();
                cboEstadosDocumentos.DisplayMember = "Nombre";
                cboEstadosDocumentos.ValueMember = "EstadoDocumentoId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                // A reason made only of spaces passes this check.
                if (string.IsNullOrEmpty(txtMotivo.Text))
                {
                    MessageBox.Show("Ingrese el motivo.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtMotivo.Focus();
                    return;
                }
                // If the state list failed to load, SelectedValue is null and Convert.ToInt32
                // sends 0 as the state.
                Negocio.Compras.RetencionesImpuesto.Get().ModificarEstado(RetencionImpuestoId, Convert.ToInt32(cboEstadosDocumentos.SelectedValue), txtMotivo.Text);
                // Read after the save succeeds, so the caller receives the name of the state that
                // was actually stored.
                ValReturn = cboEstadosDocumentos.Text;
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
            // Closes without setting OkReturn, so the caller sees the dialog as cancelled.
            Close();
        }
    }
}
