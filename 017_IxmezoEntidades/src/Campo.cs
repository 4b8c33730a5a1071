/*
 * Field definition with a code, name and alias, usable by document format details; the constructor
 * starts that details collection as an empty set.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Campo
    {
        public Campo()
        {
            this.DetalleFormatoDocumento = new HashSet<DetalleFormatoDocumento>();
        }
        public int CampoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Alias { get; set; }

        public virtual ICollection<DetalleFormatoDocumento> DetalleFormatoDocumento { get; set; }
    }
}
