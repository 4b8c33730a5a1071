/*
 * A flat record that puts a voucher's header, one detail line, a product series, a production
 * order and a formula on one type. A voucher with several lines therefore needs one instance per
 * line, each repeating the header values. No member is computed or validated, and unset ids stay
 * zero.
 */
using System;

namespace Ixmezo.Reportes.Clases.Inventario
{
    public class ComprobanteOtrosEgresos
    {
        
        /// <summary>
        /// Propiedades del comprobante de Otros Egresos
        /// </summary>
        public int OtrosEgresosId { get; set; }
        /// <summary>
        /// Header ids. Each holds zero until assigned, and nothing checks that the names below
        /// match them.
        /// </summary>
        public int MotivoMovimientoInventarioId { get; set; }
        public int TerceroId { get; set; }
        public int BodegaId { get; set; }
        public int PuntoEmisionId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Concepto { get; set; }
        public DateTime Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// Total is the header amount. Nothing here makes it equal the sum of each line's
        /// TotalDetalle.
        /// </summary>
        public decimal Total { get; set; }
        public string Notas { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreBodega { get; set; }
        public string NombreMotivoMovimientoInventario { get; set; }

        /// <summary>
        /// Propiedades del Detalle de Otros Egresos
        /// </summary>
        public int DetalleOtrosEgresosId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        /// <summary>
        /// TotalDetalle is stored, not computed from Cantidad and CostoUnitario, so 3 units at 2.50
        /// give 7.50 only if the caller sets it.
        /// </summary>
        public decimal TotalDetalle { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public string NombreUnidadMedida { get; set; }

        /// <summary>
        /// Propiedades de la serie
        /// </summary>
        public int SerieProductoId { get; set; }
        /// <summary>
        /// SerieProducto stays null for lines without a series, and SerieProductoId stays zero.
        /// </summary>
        public string SerieProducto { get; set; }

        /// <summary>
        /// Propiedades de la orden de producción
        /// </summary>
        public int NumeroOrdenProduccion { get; set; }
        /// <summary>
        /// Production order values, left at their defaults when the line has no order.
        /// </summary>
        public string LoteOrdenProduccion { get; set; }
        public int NombreProductoOrdenProduccion { get; set; }
        
        /// <summary>
        /// Propiedades de la fórmula
        /// </summary>
        public string CodigoFormula { get; set; }
        /// <summary>
        /// Formula values, null unless assigned.
        /// </summary>
        public string NombreFormula { get; set; }
    }
}
