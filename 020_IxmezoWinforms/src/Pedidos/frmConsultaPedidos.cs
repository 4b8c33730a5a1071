/*
 * Looks up one order by id, together with its lines, and passes them to the inherited read-only
 * sales document view under the order document type.
 */
using System;
using System.Windows.Forms;
using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Pedidos
{
    /// <summary>
    /// The read-only view of a customer order: customer, date, state, lines and totals.
    /// </summary>
    public class frmConsultaPedidos : Ventas.frmConsultaDocumentoVenta
    {
        public frmConsultaPedidos(int pedidoId)
        {
            try
            {
                // If the lookup returns no rows, indexing [0] throws, and the catch below reports
                // it.
                Ixmezo.Entidades.Pedido pedido = Negocio.Pedidos.Pedidos.Get().Consultar(pedidoId)[0];
                Mostrar("Consulta de Pedido", (int)Constantes.DOCUMENTOS.PEDIDOS_PEDIDO, pedidoId, pedido.Serie, pedido.Numero, pedido.FechaEmision,
                    pedido.EstadoDocumentoId, pedido.TerceroId, pedido.Subtotal, pedido.IVA, pedido.Total, Negocio.Pedidos.Pedidos.Get().ConsultarDetalle(pedidoId));
            }
            catch (Exception ex)
            {
                // The form is still constructed, but nothing is shown in it.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
