/*
 * A code-and-name lookup that reaches the companies using it and the rows keyed by agent and
 * supplier type.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TipoAgenteRetencion
    {
        public TipoAgenteRetencion()
        {
            this.PorcentajeRetencionIVA_TipoAgenteRetencion_TipoProveedor = new HashSet<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor>();
            this.Empresa = new HashSet<Empresa>();
        }

        public int TipoAgenteRetencionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        /// <summary>
        /// The property name starts with PorcentajeRetencionIVA while its element type is
        /// ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor, and TipoProveedor uses the same
        /// pair.
        /// </summary>
        public virtual ICollection<ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor> PorcentajeRetencionIVA_TipoAgenteRetencion_TipoProveedor { get; set; }
        public virtual ICollection<Empresa> Empresa { get; set; }
    }
}
