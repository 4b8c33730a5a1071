/*
 * Picks one supplier group from a list passed in and returns it as ValReturn. The ListBox shows
 * each group's Nombre. Aceptar, Enter and a double click on the list all run btnAceptar_Click.
 * That handler does nothing while no item is selected; otherwise it stores the selected
 * GrupoTercero, sets OkReturn and closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The group a purchase goes under, among the groups of its supplier: ValReturn is the group
    /// chosen.
    /// </summary>
    public class frmConsultaGruposTerceros : Formularios.Consulta
    {
        private ListBox lstGrupos = new ListBox { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(300, 160), DisplayMember = "Nombre" };

        public frmConsultaGruposTerceros(List<Ixmezo.Entidades.GrupoTercero> gruposTerceros)
        {
            Text = "Grupos de terceros";
            StartPosition = FormStartPosition.CenterParent;
            // The list is bound as given; an empty list leaves nothing selectable, so the form can
            // only be closed without a result.
            lstGrupos.DataSource = gruposTerceros;
            var btnAceptar = new Ixmezo.Winforms.Controles.Button { Text = "Aceptar", Location = new System.Drawing.Point(232, 180), Width = 80 };
            Controls.AddRange(new Control[] { lstGrupos, btnAceptar });
            btnAceptar.Click += new EventHandler(btnAceptar_Click);
            lstGrupos.DoubleClick += new EventHandler(btnAceptar_Click);
            AcceptButton = btnAceptar;
            ClientSize = new System.Drawing.Size(324, 214);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Ignores the click while no item is selected, so ValReturn is never set to null here.
            if (lstGrupos.SelectedItem == null)
                return;
            ValReturn = lstGrupos.SelectedItem;
            OkReturn = true;
            Close();
        }
    }
}
