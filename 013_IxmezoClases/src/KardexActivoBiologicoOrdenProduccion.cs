/*
 * Holds one kardex row for an OrdenProduccionId; the movement counts are whole numbers (int) while
 * Saldo is decimal, and no code here derives Saldo or Cantidad from the movements.
 */
namespace Ixmezo.Clases
{
    using System;

    public class KardexActivoBiologicoOrdenProduccion
    {
        public int OrdenProduccionId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Tipo { get; set; }
        public int OtrosIngresos { get; set; }
        public int PerdidasPorMuerte { get; set; }
        public int OtrosEgresos { get; set; }
        public int Ventas { get; set; }
        public int Cantidad { get; set; }
        public decimal Saldo { get; set; }
    }
}
