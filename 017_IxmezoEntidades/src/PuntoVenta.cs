/*
 * Represents a point of sale under one PuntoEmision, with a CajaId, host text, name, code, notes
 * and a Contabilizacion flag. It holds the NumeracionDocumento_PuntoVenta rows, which the
 * constructor starts as an empty set.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class PuntoVenta
    {
        public PuntoVenta()
        {
            this.NumeracionDocumento_PuntoVenta = new HashSet<NumeracionDocumento_PuntoVenta>();
        }
    
        public int PuntoVentaId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int CajaId { get; set; }
        /// <summary>
        /// HostId and Host are separate strings, and nothing here ties one to the other.
        /// </summary>
        public string HostId { get; set; }
        public string Nombre { get; set; }
        public string Codigo { get; set; }
        public string Notas { get; set; }
        public string Host { get; set; }
        public string Contabilizacion { get; set; }
    
        public virtual ICollection<NumeracionDocumento_PuntoVenta> NumeracionDocumento_PuntoVenta { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
    }
}
