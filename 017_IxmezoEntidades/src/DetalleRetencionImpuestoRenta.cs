/*
 * Holds one renta line of a RetencionImpuesto for a ConceptoRetencionImpuestoRenta, with
 * non-nullable Monto, Porcentaje and Valor.
 */
namespace Ixmezo.Entidades
{
    public class DetalleRetencionImpuestoRenta
    {
        public int DetalleRetencionImpuestoRentaId { get; set; }
        public int RetencionImpuestoId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public decimal Monto { get; set; }
        public decimal Porcentaje { get; set; }
        /// <summary>
        /// Valor is stored, not derived from Monto and Porcentaje, so changing either of them
        /// leaves Valor as it was.
        /// </summary>
        public decimal Valor { get; set; }

        public virtual ConceptoRetencionImpuestoRenta ConceptoRetencionImpuestoRenta { get; set; }
        public virtual RetencionImpuesto RetencionImpuesto { get; set; }
    }
}
