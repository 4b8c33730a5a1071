/*
 * Asks which kind of settlement line to add and returns the choice as text. The list offers two
 * fixed items with the first one preselected. Enter, the Aceptar button and a double-click on the
 * list all end in btnAceptar_Click, while Esc and Cancelar close the dialog without setting
 * OkReturn.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// The kind of a settlement line of a voucher: a payable of the third party (CXP) or a ledger
    /// account chosen after. ValReturn is the kind chosen.
    /// </summary>
    public class frmConsultaTipoCancelacion : Modal
    {
        private ListBox lstTipos;
        private Ixmezo.Winforms.Controles.Button btnAceptar;
        private Ixmezo.Winforms.Controles.Button btnCancelar;

        public frmConsultaTipoCancelacion(Constantes.DOCUMENTOS documento)
        {
            lstTipos = new ListBox();
            btnAceptar = new Ixmezo.Winforms.Controles.Button();
            btnCancelar = new Ixmezo.Winforms.Controles.Button();
            SuspendLayout();
            lstTipos.Items.AddRange(new object[] { "CXP", "CUENTA CONTABLE" });
            // Because item 0 is preselected, pressing Enter at once returns "CXP" without the user
            // touching the list.
            lstTipos.SelectedIndex = 0;
            lstTipos.Location = new System.Drawing.Point(12, 12);
            lstTipos.Size = new System.Drawing.Size(250, 60);
            lstTipos.DoubleClick += new EventHandler(btnAceptar_Click);
            btnAceptar.Text = "Aceptar";
            btnAceptar.Location = new System.Drawing.Point(96, 80);
            btnAceptar.Size = new System.Drawing.Size(80, 25);
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            btnCancelar.Text = "Cancelar";
            btnCancelar.Location = new System.Drawing.Point(182, 80);
            btnCancelar.Size = new System.Drawing.Size(80, 25);
            btnCancelar.Click += new EventHandler(btnCancelar_Click);
            Controls.Add(lstTipos);
            Controls.Add(btnAceptar);
            Controls.Add(btnCancelar);
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(274, 117);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Tipo de cancelación";
            ResumeLayout(false);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // With no item selected the click does nothing and the dialog stays open.
            if (lstTipos.SelectedItem == null)
                return;
            // ValReturn holds the item text itself, "CXP" or "CUENTA CONTABLE", so callers must
            // compare against these exact strings.
            ValReturn = lstTipos.SelectedItem.ToString();
            OkReturn = true;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // OkReturn is left untouched here, so only btnAceptar_Click marks a choice.
            Close();
        }
    }
}
