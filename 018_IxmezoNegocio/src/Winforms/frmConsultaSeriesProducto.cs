using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;

namespace Ixmezo.Negocio.Winforms
{
    /// <summary>
    /// The serial numbers of one document line, read only.
    /// </summary>
    public class frmConsultaSeriesProducto : Ixmezo.Winforms.Formularios.Modal
    {
        private readonly System.Windows.Forms.DataGridView grdSeries = new System.Windows.Forms.DataGridView();

        public frmConsultaSeriesProducto(List<DetalleSeriesProductos> series)
        {
            Text = "Series de Producto";
            ClientSize = new System.Drawing.Size(360, 320);
            grdSeries.Dock = DockStyle.Fill;
            grdSeries.ReadOnly = true;
            grdSeries.AllowUserToAddRows = false;
            grdSeries.AutoGenerateColumns = false;
            grdSeries.Columns.Add(new DataGridViewTextBoxColumn { Name = "grcSerie", DataPropertyName = "Serie", HeaderText = "Serie", Width = 320 });
            grdSeries.DataSource = series;
            Controls.Add(grdSeries);
        }
    }
}
