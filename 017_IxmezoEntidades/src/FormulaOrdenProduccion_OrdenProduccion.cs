/*
 * Join record assigning a formula to a production order, keeping both ids next to the matching
 * virtual references.
 */
namespace Ixmezo.Entidades
{
    public partial class FormulaOrdenProduccion_OrdenProduccion
    {
        

        public int FormulaOrdenProduccion_OrdenProduccionId { get; set; }
        public int FormulaOrdenProduccionId { get; set; }
        public int OrdenProduccionId { get; set; }

        public virtual FormulaOrdenProduccion FormulaOrdenProduccion { get; set; }
        public virtual OrdenProduccion OrdenProduccion { get; set; }
    }
}
