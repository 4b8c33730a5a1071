using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Sistema
{
    /// <summary>
    /// The documents that one audited transaction wrote, found by the transaction's local
    /// identifier.
    /// </summary>
    public class frmConsultaComprobantesAuditoriaDocumento : Formularios.Modal
    {
        private DataGridView grdDetalle;

        public frmConsultaComprobantesAuditoriaDocumento(string identificadorLocal)
        {
            grdDetalle = new DataGridView { Name = "grdDetalle", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            Controls.Add(grdDetalle);
            ClientSize = new System.Drawing.Size(600, 300);
            StartPosition = FormStartPosition.CenterParent;
            Name = "frmConsultaComprobantesAuditoriaDocumento";
            Text = "Comprobantes de la transacción";
            try
            {
                grdDetalle.DataSource = Negocio.Sistema.AuditoriaDocumentos.Get().ConsultarComprobantePorIdentificadorLocal(identificadorLocal);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
