/*
 * Seller data for a third party: a code, an active flag as a string and a commission percentage.
 * The proformas tied to the seller sit in a collection that starts empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TerceroVendedor
    {
        public TerceroVendedor()
        {
            this.Proforma = new HashSet<Proforma>();
        }

        public int TerceroVendedorId { get; set; }
        public int TerceroId { get; set; }
        public string Codigo { get; set; }
        public string Activo { get; set; }
        public decimal PorcentajeComision { get; set; }

        public virtual ICollection<Proforma> Proforma { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
