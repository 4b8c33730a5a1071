using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Ixmezo.Reportes
{
    /// <summary>
    /// Prints a batch of documents of one kind: it lists the ones chosen (by their references) and
    /// prints each in turn through the printing window of a batch.
    /// </summary>
    public class frmImpresionLoteComprobantes : Winforms.Formularios.Modal
    {
        private readonly int DocumentoId;
        private readonly ArrayList Comprobantes;
        private ListBox lstComprobantes = new ListBox { Location = new Point(8, 8), Size = new Size(300, 200) };
        private Winforms.Controles.Button btnImprimir = new Winforms.Controles.Button { Text = "&Imprimir", Location = new Point(142, 214), Size = new Size(80, 25) };
        private Winforms.Controles.Button btnCerrar = new Winforms.Controles.Button { Text = "&Cerrar", Location = new Point(228, 214), Size = new Size(80, 25) };

        public frmImpresionLoteComprobantes(int documentoId, ArrayList comprobantes, ArrayList referencias)
        {
            DocumentoId = documentoId;
            Comprobantes = comprobantes;
            foreach (object referencia in referencias)
                lstComprobantes.Items.Add(referencia);
            btnImprimir.Click += btnImprimir_Click;
            btnCerrar.Click += (o, e) => Close();
            Controls.AddRange(new Control[] { lstComprobantes, btnImprimir, btnCerrar });
            CancelButton = btnCerrar;
            ClientSize = new Size(316, 247);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Impresión de " + comprobantes.Count + " comprobante(s)";
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (object comprobanteId in Comprobantes)
                    new frmImpresionComprobante(DocumentoId, Convert.ToInt32(comprobanteId), true).ShowDialog();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
