/*
 * Defines a support type by code and name, and reaches the journal entries and processes it is
 * linked to through two join classes. Both join collections start as empty sets, so new links can
 * be added straight away.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class SoporteContable
    {
        public SoporteContable()
        {
            this.SoporteContable_LibroDiario = new HashSet<SoporteContable_LibroDiario>();
            this.SoporteContable_Proceso = new HashSet<SoporteContable_Proceso>();
        }

        public int SoporteContableId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<SoporteContable_LibroDiario> SoporteContable_LibroDiario { get; set; }
        public virtual ICollection<SoporteContable_Proceso> SoporteContable_Proceso { get; set; }
    }
}
