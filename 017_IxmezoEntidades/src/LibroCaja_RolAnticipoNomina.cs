/*
 * Links a LibroCaja to a RolAnticipoNomina with a Tipo string and the Monto applied, and ids and
 * navigation objects are set independently.
 */
using System;

namespace Ixmezo.Entidades
{
    public class LibroCaja_RolAnticipoNomina
    {
        public int LibroCaja_RolAnticipoNominaId { get; set; }
        public int LibroCajaId { get; set; }
        public int RolAnticipoNominaId { get; set; }
        public string Tipo { get; set; }
        public Decimal Monto { get; set; }

        public virtual LibroCaja LibroCaja { get; set; }
        public virtual RolAnticipoNomina RolAnticipoNomina { get; set; }
    }
}
