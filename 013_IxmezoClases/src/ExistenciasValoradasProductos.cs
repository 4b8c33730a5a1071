/*
 * Holds one valued-stock row for a product, grouped by product line and class. It carries current
 * stock, average cost and total cost, plus a cost figure for each month of the year. Each month
 * has two decimals, one named plainly and one prefixed with an underscore; the class relates them
 * neither to each other nor to TotalCosto.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class ExistenciasValoradasProductos
    {
        public int LineaProductoId { get; set; }

        public string LineaProductoCodigo { get; set; }

        public string LineaProductoNombre { get; set; }

        public int ClaseProductoId { get; set; }

        public string ClaseProductoCodigo { get; set; }

        public string ClaseProductoNombre { get; set; }

        public int ProductoId { get; set; }

        public string ProductoCodigo { get; set; }

        public string ProductoNombre { get; set; }

        public string UnidadMedidaNombre { get; set; }

        /// <summary>
        /// Stock, average cost and total cost are independent decimals, and ProductoTotalCosto is
        /// not computed here from the other two. For example, stock 10 at cost 2.5 does not yield
        /// 25 unless that value is assigned.
        /// </summary>
        public decimal ProductoStockActual { get; set; }

        public decimal ProductoCostoPromedio { get; set; }

        public decimal ProductoTotalCosto { get; set; }

        public decimal TotalCostoEnero { get; set; }

        public decimal _TotalCostoEnero { get; set; }

        public decimal TotalCostoFebrero { get; set; }

        public decimal _TotalCostoFebrero { get; set; }

        public decimal TotalCostoMarzo { get; set; }

        public decimal _TotalCostoMarzo { get; set; }

        public decimal TotalCostoAbril { get; set; }

        public decimal _TotalCostoAbril { get; set; }

        public decimal TotalCostoMayo { get; set; }

        public decimal _TotalCostoMayo { get; set; }

        public decimal TotalCostoJunio { get; set; }

        public decimal _TotalCostoJunio { get; set; }

        public decimal TotalCostoJulio { get; set; }

        public decimal _TotalCostoJulio { get; set; }

        public decimal TotalCostoAgosto { get; set; }

        public decimal _TotalCostoAgosto { get; set; }

        public decimal TotalCostoSeptiembre { get; set; }

        public decimal _TotalCostoSeptiembre { get; set; }

        public decimal TotalCostoOctubre { get; set; }

        public decimal _TotalCostoOctubre { get; set; }

        public decimal TotalCostoNoviembre { get; set; }

        public decimal _TotalCostoNoviembre { get; set; }

        public decimal TotalCostoDiciembre { get; set; }

        public decimal _TotalCostoDiciembre { get; set; }

        /// <summary>
        /// The year-level total is stored as its own value and is not summed from the twelve
        /// monthly members.
        /// </summary>
        public decimal TotalCosto { get; set; }
    }
}
