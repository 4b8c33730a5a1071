/*
 * A code-and-name lookup entry listing the suppliers that refer to it. The supplier collection
 * starts empty, so suppliers can be attached at once.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class SustentoTributario
    {
        public SustentoTributario()
        {
            this.TerceroProveedor = new HashSet<TerceroProveedor>();
        }

        public int SustentoTributarioId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<TerceroProveedor> TerceroProveedor { get; set; }
    }
}
