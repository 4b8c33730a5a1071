/*
 * A code-and-name lookup listing the third parties of that type, in a collection that starts
 * empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TipoPersona
    {
        public TipoPersona()
        {
            this.Tercero = new HashSet<Tercero>();
        }

        public int TipoPersonaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<Tercero> Tercero { get; set; }
    }
}
