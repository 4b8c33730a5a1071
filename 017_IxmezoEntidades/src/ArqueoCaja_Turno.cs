/*
 * Join record tying one cash count to one shift, together with the physical-value details recorded
 * for that pairing.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class ArqueoCaja_Turno
    {
        /// <summary>
        /// The details set starts empty rather than null.
        /// </summary>
        public ArqueoCaja_Turno()
        {
            this.DetalleValorFisicoCierreCaja = new HashSet<DetalleValorFisicoCierreCaja>();
        }
        public int ArqueoCaja_TurnoId { get; set; }
        public int ArqueoCajaId { get; set; }
        public int TurnoId { get; set; }

        public virtual ArqueoCaja ArqueoCaja { get; set; }
        public virtual ICollection<DetalleValorFisicoCierreCaja> DetalleValorFisicoCierreCaja { get; set; }
    }
}
