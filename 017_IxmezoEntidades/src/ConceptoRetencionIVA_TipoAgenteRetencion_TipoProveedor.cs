/*
 * Links one TipoAgenteRetencion and one TipoProveedor, and optionally a ConceptoRetencionIVA, each
 * by id and by reference.
 */
using System;

namespace Ixmezo.Entidades
{
    public class ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedor
    {
        public int ConceptoRetencionIVA_TipoAgenteRetencion_TipoProveedorId { get; set; }
        public int TipoAgenteRetencionId { get; set; }
        public int TipoProveedorId { get; set; }
        /// <summary>
        /// This id is nullable, so a link row can exist with no concept. The other two ids are
        /// plain ints and read 0 when unset.
        /// </summary>
        public Nullable<int> ConceptoRetencionIVAId { get; set; }
    
        public virtual ConceptoRetencionIVA ConceptoRetencionIVA { get; set; }
        public virtual TipoAgenteRetencion TipoAgenteRetencion { get; set; }
        public virtual TipoProveedor TipoProveedor { get; set; }
    }
}
