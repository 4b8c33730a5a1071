/*
 * A supplier type code-and-name lookup that lists the suppliers of that type and the rows keyed by
 * agent and supplier type. Both collections start empty, so rows can be added to a new instance at
 * once.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TipoProveedor
    {
        public TipoProveedor()
        {
            this.PorcentajeRetencionIVA_TipoAgenteRetencion_TipoProveedor = new HashSet<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor>();
            this.TerceroProveedor = new HashSet<TerceroProveedor>();
        }

        public int TipoProveedorId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> PorcentajeRetencionIVA_TipoAgenteRetencion_TipoProveedor { get; set; }
        public virtual ICollection<TerceroProveedor> TerceroProveedor { get; set; }
    }
}
