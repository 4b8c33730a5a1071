/*
 * A journal voucher type with a code, name, notes, an int Numero and a Tipo string. It lists the
 * processes and journal entries that use it, and both lists start empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TipoComprobanteDiario
    {
        public TipoComprobanteDiario()
        {
            this.Proceso = new HashSet<Proceso>();
            this.LibroDiario = new HashSet<LibroDiario>();
        }

        public int TipoComprobanteDiarioId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Notas { get; set; }
        public int Numero { get; set; }
        public string Tipo { get; set; }

        public virtual ICollection<Proceso> Proceso { get; set; }
        public virtual ICollection<LibroDiario> LibroDiario { get; set; }
    }
}
