/*
 * Indirect-cost item with a code and name, carrying a decimal quantity and value; no total is
 * derived here.
 */
namespace Ixmezo.Entidades
{
    public partial class CostoIndirecto
    {
        public int CostoIndirectoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Valor { get; set; }
    
        public CostoIndirecto()
        {
        }
    }
}
