/*
 * Links a withholding concept to a purchase with the Monto applied. Its key is a long, unlike the
 * int keys of the rows it joins.
 */
namespace Ixmezo.Entidades
{
    public partial class ConceptoRetencionImpuestoRenta_Compra
    {
        public long ConceptoRetencionImpuestoRenta_CompraId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public int CompraId { get; set; }
        public decimal Monto { get; set; }
    
        public virtual ConceptoRetencionImpuestoRenta ConceptoRetencionImpuestoRenta { get; set; }
        public virtual Compra Compra { get; set; }
    }
}
