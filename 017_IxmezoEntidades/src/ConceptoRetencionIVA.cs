/*
 * Describes one IVA retention concept by id, code, name, percentage and two text attributes. It
 * links to a CuentaContable and to the DetalleRetencionIVA and type-link rows that point back at
 * it.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class ConceptoRetencionIVA
    {
        public ConceptoRetencionIVA()
        {
            // Both sets use reference equality, because the class does not override Equals. Two
            // distinct instances carrying the same ids are therefore both kept.
            this.DetalleRetencionIVA = new HashSet<DetalleRetencionIVA>();
            this.ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor = new HashSet<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor>();
        }
    
        public int ConceptoRetencionIVAId { get; set; }
        public int CuentaContableId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Porcentaje { get; set; }
        public string Genero { get; set; }
        public string TipoImpuesto { get; set; }
    
        public virtual CuentaContable CuentaContable { get; set; }
        public virtual ICollection<DetalleRetencionIVA> DetalleRetencionIVA { get; set; }
        public virtual ICollection<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor { get; set; }
    }
}
