/*
 * Holds the total income and expenses of a cash book.
 */
namespace Ixmezo.Clases
{
    public class IngresosEgresosLibroCaja
    {
        public decimal Ingresos { get; set; }
        public decimal Egresos { get; set; }
    }
}
