/*
 * Stock balance of one product in one warehouse for one accounting period, with opening and
 * closing stock, unit cost and total. The values are stored rather than computed here, and
 * Bloqueado is a string flag.
 */
namespace Ixmezo.Entidades
{
    public class SaldoBodega
    {
        public int SaldoBodegaId { get; set; }
        public int EjercicioContableId { get; set; }
        public int BodegaId { get; set; }
        public int ProductoId { get; set; }
        public decimal StockInicial { get; set; }
        public decimal CostoUnitarioInicial { get; set; }
        public decimal TotalInicial { get; set; }
        public decimal StockFinal { get; set; }
        public decimal CostoUnitarioFinal { get; set; }
        public decimal TotalFinal { get; set; }
        public string Bloqueado { get; set; }

        public virtual EjercicioContable EjercicioContable { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual Bodega Bodega { get; set; }
    }
}
