/*
 * Audit definition with a code, a description and a string Auditar setting, owning the events
 * recorded under it; the constructor starts Evento as an empty set.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public partial class Auditoria
    {
        public Auditoria()
        {
            this.Evento = new HashSet<Evento>();
        }

        public int AuditoriaId { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Auditar { get; set; }

        public virtual ICollection<Evento> Evento { get; set; }
    }
}
