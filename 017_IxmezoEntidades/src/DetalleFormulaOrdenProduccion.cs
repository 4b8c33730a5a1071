/*
 * One product line of a production order formula: the product, its quantity, a cumulative
 * quantity, an index and a percentage, all stored as assigned decimals.
 */
namespace Ixmezo.Entidades
{
    public class DetalleFormulaOrdenProduccion
    {
        public DetalleFormulaOrdenProduccion()
        {
        }

        public int DetalleFormulaOrdenProduccionId { get; set; }
        public int FormulaOrdenProduccionId { get; set; }
        public int ProductoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadAcumulada { get; set; }
        public decimal Indice { get; set; }
        public decimal Porcentaje { get; set; }
    }
}
