/*
 * A lookup with a code, name, Monto and Denominacion that lists the cash closing detail rows using
 * it, in a collection that starts empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class ValorFisico
    {
        public ValorFisico()
        {
            this.DetalleValorFisicoCierreCaja = new HashSet<DetalleValorFisicoCierreCaja>();
        }

        public int ValorFisicoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Monto { get; set; }
        public decimal Denominacion { get; set; }

        public virtual ICollection<DetalleValorFisicoCierreCaja> DetalleValorFisicoCierreCaja { get; set; }
    }
}
