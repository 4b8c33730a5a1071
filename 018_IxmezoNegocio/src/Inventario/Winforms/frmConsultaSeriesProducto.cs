/*
 * Picks the serial-number query that matches a document type and hands its result to the shared
 * series form, which displays it.
 */
using System.Collections.Generic;
using Ixmezo.Clases;
using DOCUMENTOS = Ixmezo.Entorno.Constantes.DOCUMENTOS;

namespace Ixmezo.Negocio.Inventario.Winforms
{
    /// <summary>
    /// The serial numbers of a line of a purchase, sale, credit note or other receipt or issue,
    /// named by the document type and the line's id.
    /// </summary>
    public class frmConsultaSeriesProducto : Ixmezo.Negocio.Winforms.frmConsultaSeriesProducto
    {
        public frmConsultaSeriesProducto(int documentoId, int detalleId) : base(Series(documentoId, detalleId))
        {
        }

        /// <summary>
        /// Static because it runs inside the call to the base constructor, before this instance
        /// exists.
        /// </summary>
        private static List<DetalleSeriesProductos> Series(int documentoId, int detalleId)
        {
            // The int is cast to the enum, so any value is accepted. An id that matches no case
            // returns an empty list rather than an error, and the form opens with no rows.
            switch ((DOCUMENTOS)documentoId)
            {
                // A purchase invoice and a purchase liquidation share one serial store, as do a
                // sale invoice and a sale note below.
                case DOCUMENTOS.COMPRAS_FACTURA:
                case DOCUMENTOS.COMPRAS_LIQUIDACION:
                    return Compras.DetalleSerieProductoCompra.Get().Consultar(detalleId);
                case DOCUMENTOS.INVENTARIO_OTROS_INGRESOS:
                    return DetalleSerieProductoOtrosIngresos.Get().Consultar(detalleId);
                case DOCUMENTOS.INVENTARIO_OTROS_EGRESOS:
                    return Datos.Inventario.DetalleSerieProductoOtrosEgresos.Get().Consultar(detalleId);
                case DOCUMENTOS.VENTAS_FACTURA:
                case DOCUMENTOS.VENTAS_NOTA_VENTA:
                    return Datos.Async.Ventas.DetalleSerieProductoVenta.Get().Consultar(detalleId);
                case DOCUMENTOS.VENTAS_NOTA_CREDITO:
                    return Ventas.DetalleSerieProductoNotaCreditoVenta.Get().Consultar(detalleId);
                default:
                    return new List<DetalleSeriesProductos>();
            }
        }
    }
}
