using System;

namespace Ixmezo.Clases
{
    /// <summary>
    /// Debit, credit and balance of the cost-of-sales account up to a date.
    /// </summary>
    public class CostoVentaInventarioCuentasContables
    {
        public Decimal Debe { get; set; }
        public Decimal Haber { get; set; }
        public Decimal Saldo { get; set; }
    }
}
