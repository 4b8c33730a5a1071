/*
 * A flat record that puts a voucher's header, one detail line, a product series, a production
 * order, a formula and one nutrient analysis on one type. Each combination needs its own instance,
 * with the header values repeated each time. No member is computed or validated, and unset ids
 * stay zero. It repeats every member of ComprobanteOtrosEgresos except the voucher and detail ids,
 * and adds nutrient fields.
 */
using System;

namespace Ixmezo.Reportes.Clases.Inventario
{
    public class ComprobanteOtrosIngresos
    {
        
        /// <summary>
        /// Propiedades del comprobante de Otros Ingresos
        /// </summary>
        public int OtrosIngresosId { get; set; }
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
        /// Total is the header amount and is not summed from TotalDetalle here.
        /// </summary>
        public decimal Total { get; set; }
        public string Notas { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreBodega { get; set; }
        public string NombreMotivoMovimientoInventario { get; set; }

        /// <summary>
        /// Propiedades del Detalle de Otros Ingresos
        /// </summary>
        public int DetalleOtrosIngresosId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        /// <summary>
        /// TotalDetalle is stored, not computed from Cantidad and CostoUnitario.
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
        /// SerieProducto stays null and SerieProductoId stays zero when no series is set.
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
        public string NombreFormula { get; set; }
        
        /// <summary>
        /// Propiedades del nutriente
        /// </summary>
        public string CodigoNutriente { get; set; }
        /// <summary>
        /// Nutrient values. One instance holds a single nutrient, so several nutrients mean several
        /// instances.
        /// </summary>
        public string NombreNutriente { get; set; }
        public int DetalleNutrienteFormulaOrdenProduccionId { get; set; }
        /// <summary>
        /// AnalisisIndustrial and AnalisisComercial are independent decimals. Neither is derived
        /// from the other.
        /// </summary>
        public decimal AnalisisIndustrial { get; set; }
        public decimal AnalisisComercial { get; set; }
        public decimal TipoAnalisisComercial { get; set; }
    }
}
