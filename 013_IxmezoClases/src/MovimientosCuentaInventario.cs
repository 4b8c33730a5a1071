/*
 * Lists an inventory movement by date with quantity and unit cost beside inventory and accounting
 * balances and their stored difference.
 */
using System;

namespace Ixmezo.Clases
{
    public class MovimientosCuentaInventario
    {
        public DateTime FechaEmision { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal SaldoInventario { get; set; }
        public decimal SaldoContable { get; set; }
        public decimal Diferencia { get; set; }
    }
}
