using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Gastos
{
    /// <summary>
    /// The read-only view of an expense voucher: supplier, date, state, lines and totals.
    /// </summary>
    public class frmConsultaGasto : Ventas.frmConsultaDocumentoVenta
    {
        public frmConsultaGasto(int gastoId)
        {
            try
            {
                Ixmezo.Entidades.Gasto gasto = Negocio.Gastos.Gastos.Get().Consultar(gastoId)[0];
                Mostrar("Consulta de Gasto", (int)Constantes.DOCUMENTOS.GASTOS_COMPROBANTE_GASTO, gastoId, gasto.Serie, gasto.Numero, gasto.FechaEmision,
                    gasto.EstadoDocumentoId, gasto.TerceroId, gasto.Subtotal, gasto.IVA, gasto.Total, Negocio.Gastos.Gastos.Get().ConsultarDetalle(gastoId));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
