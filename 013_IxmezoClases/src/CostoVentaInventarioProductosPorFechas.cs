/*
 * Holds one product row for a FechaDesde to FechaHasta range, with the stock values and
 * TotalCostoVenta as plain decimals and no computation between them.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class CostoVentaInventarioProductosPorFechas
    {
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public String ProductoCodigo { get; set; }
        public String ProductoNombre { get; set; }
        public Decimal StockAnterior { get; set; }
        public Decimal StockAactual { get; set; }
        public Decimal TotalCostoVenta { get; set; }
    }
}
