/*
 * Holds one IVA line of a RetencionImpuesto, with a base Monto, a Porcentaje and a Valor, all
 * nullable.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleRetencionIVA
    {
        public int DetalleRetencionIVAId { get; set; }
        public int RetencionImpuestoId { get; set; }
        public int PorcentajeRetencionIVAId { get; set; }
        public Nullable<decimal> Monto { get; set; }
        public Nullable<decimal> Porcentaje { get; set; }
        public Nullable<decimal> Valor { get; set; }

        /// <summary>
        /// Typed ConceptoRetencionIVA but named to match PorcentajeRetencionIVAId, the key it pairs
        /// with by name.
        /// </summary>
        public virtual ConceptoRetencionIVA PorcentajeRetencionIVA { get; set; }
        public virtual RetencionImpuesto RetencionImpuesto { get; set; }
    }
}
