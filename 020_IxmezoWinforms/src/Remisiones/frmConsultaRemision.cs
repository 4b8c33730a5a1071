using System;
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
    /// The read-only view of a dispatch: its carrier and the sales it carries.
    /// </summary>
    public class frmConsultaDespacho : Ventas.frmConsultaDocumentoVenta
    {
        public frmConsultaDespacho(int despachoId)
        {
            try
            {
                Ixmezo.Entidades.Despacho despacho = Negocio.Remisiones.Despachos.Get().Consultar(despachoId)[0];
                Mostrar("Consulta de Despacho", (int)Constantes.DOCUMENTOS.REMISIONES_DESPACHO, despachoId, despacho.Serie, despacho.Numero, despacho.FechaEmision,
                    despacho.EstadoDocumentoId, despacho.TerceroId, 0.0M, 0.0M, 0.0M, Negocio.Remisiones.Despachos.Get().ConsultarDetalle(despachoId));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
