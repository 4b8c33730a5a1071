/*
 * Lets the user tick unpaid dispatches of one carrier and hands back the ticked ones. The
 * constructor builds the grid, makes it editable, puts a checkbox column bound to each dispatch's
 * Seleccionado first, and loads the dispatches for terceroId. Aceptar commits any pending edit,
 * gathers the ticked dispatches into ValReturn as a list and sets OkReturn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Winforms.Formularios;

namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The dispatches of a carrier that no purchase pays yet: those ticked are handed back
    /// (ValReturn) to the dispatch purchase.
    /// </summary>
    public class frmConsultaDespachosNoPagadosPorTransportista : Modal
    {
        private List<ComprobantesDespachos> _Despachos = new List<ComprobantesDespachos>();
        private Controles.DataGridView grdDespachos;

        public frmConsultaDespachosNoPagadosPorTransportista(int terceroId)
        {
            grdDespachos = Dialogo.Lista(this, "Despachos no pagados", "SerieNumero", "Número", "FechaEmision", "Emisión", "Placa", "Placa", "Total", "Total");
            // Made editable so the checkbox column can be ticked.
            grdDespachos.ReadOnly = false;
            // Inserted at index 0, ahead of the four columns Dialogo.Lista made; each tick writes
            // straight into Seleccionado of the bound dispatch.
            grdDespachos.Columns.Insert(0, new DataGridViewCheckBoxColumn { DataPropertyName = "Seleccionado", HeaderText = "", Width = 30 });
            Controles.Button btnAceptar = new Controles.Button { Name = "btnAceptar", Text = "&Aceptar", Location = new System.Drawing.Point(462, 256), Size = new System.Drawing.Size(80, 25) };
            btnAceptar.Click += btnAceptar_Click;
            Controls.Add(btnAceptar);
            AcceptButton = btnAceptar;
            try
            {
                _Despachos = Negocio.Remisiones.Despachos.Get().ConsultarComprobantesNoPagadosPorTransportista(terceroId);
                grdDespachos.DataSource = _Despachos;
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox still being edited; otherwise the last tick may not yet be in
            // Seleccionado when the list is read.
            grdDespachos.EndEdit();
            // Gives an empty list when nothing is ticked; OkReturn is still set to true.
            ValReturn = _Despachos.FindAll(d => d.Seleccionado);
            OkReturn = true;
            Close();
        }
    }
}
