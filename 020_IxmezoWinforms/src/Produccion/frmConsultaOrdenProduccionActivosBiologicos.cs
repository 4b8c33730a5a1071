using System;
using System.Drawing;
using System.Windows.Forms;
using Ixmezo.Winforms.Compras;

namespace Ixmezo.Winforms.Produccion
{
    /// <summary>
    /// A production order of biological assets: the order as saved and, below it, the assets it
    /// raises.
    /// </summary>
    public class frmConsultaOrdenProduccionActivosBiologicos : frmConsultaOrdenProduccion
    {
        public frmConsultaOrdenProduccionActivosBiologicos(int ordenProduccionId) : base(ordenProduccionId)
        {
            Controles.DataGridView grdActivos = new Controles.DataGridView { Name = "grdActivos", AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, Location = new Point(12, 12 + Filas * 28), Size = new Size(368, 150) };
            grdActivos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Codigo", HeaderText = "Código" });
            grdActivos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Nombre", HeaderText = "Nombre", Width = 220 });
            Controls.Add(grdActivos);
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + 158);
            try
            {
                grdActivos.DataSource = Negocio.Produccion.ActivoBiologicoPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(ordenProduccionId);
            }
            catch (Exception ex)
            {
                Dialogo.Error(ex);
            }
        }
    }
}
