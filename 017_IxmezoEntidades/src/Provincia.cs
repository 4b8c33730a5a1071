/*
 * Represents a province by code and name. It holds the Tercero records that reference it, in a set
 * the constructor starts empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Provincia
    {
        public Provincia()
        {
            this.Tercero = new HashSet<Tercero>();
        }
    
        public int ProvinciaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    
        public virtual ICollection<Tercero> Tercero { get; set; }
    }
}
