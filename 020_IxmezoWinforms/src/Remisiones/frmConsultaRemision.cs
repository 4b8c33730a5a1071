using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Remisiones
{
    /// <summary>
    /// The read-only view of a delivery guide: its number, addressee, date, state and the lines it
    /// carries, printed on request.
    /// </summary>
    public class frmConsultaRemision : Ventas.frmConsultaDocumentoVenta
    {
        public frmConsultaRemision(int remisionId)
        {
            try
            {
                Ixmezo.Entidades.Remision remision = Negocio.Remisiones.Remisiones.Get().Consultar(remisionId)[0];
                Mostrar("Consulta de Guía de Remisión", (int)Constantes.DOCUMENTOS.REMISIONES_GUIA, remisionId, remision.Serie, remision.Numero, remision.FechaEmision,
                    remision.EstadoDocumentoId, remision.TerceroId, 0.0M, 0.0M, 0.0M, Negocio.Remisiones.Remisiones.Get().ConsultarDetalle(remisionId));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// The read-only view of a dispatch: its carrier and the sales it carries. A sale's production
    /// lots open with a double click on it, and are changed with "Lotes".
    /// </summary>
    public class frmConsultaDespacho : Ventas.frmConsultaDocumentoVenta
    {
        private List<Ixmezo.Clases.DetalleDespacho> _Detalle = new List<Ixmezo.Clases.DetalleDespacho>();

        public frmConsultaDespacho(int despachoId)
        {
            try
            {
                Ixmezo.Winforms.Controles.Button btnLotes = new Ixmezo.Winforms.Controles.Button();
                btnLotes.Location = new System.Drawing.Point(457, 320);
                btnLotes.Size = new System.Drawing.Size(80, 25);
                btnLotes.Text = "Lotes";
                btnLotes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnLotes.Click += new EventHandler(btnLotes_Click);
                Controls.Add(btnLotes);
                grdDetalle.CellDoubleClick += new DataGridViewCellEventHandler(grdDetalle_CellDoubleClick);
                Ixmezo.Entidades.Despacho despacho = Negocio.Remisiones.Despachos.Get().Consultar(despachoId)[0];
                _Detalle = Negocio.Remisiones.Despachos.Get().ConsultarDetalle(despachoId);
                Mostrar("Consulta de Despacho", (int)Constantes.DOCUMENTOS.REMISIONES_DESPACHO, despachoId, despacho.Serie, despacho.Numero, despacho.FechaEmision,
                    despacho.EstadoDocumentoId, despacho.TerceroId, 0.0M, 0.0M, 0.0M, _Detalle);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdDetalle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdDetalle.CurrentRow != null)
                {
                    new frmConsultarVentaDespacho(_Detalle[grdDetalle.CurrentRow.Index].ComprobanteId).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnLotes_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdDetalle.CurrentRow != null)
                {
                    new frmModificarVentaDespacho(_Detalle[grdDetalle.CurrentRow.Index]).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
