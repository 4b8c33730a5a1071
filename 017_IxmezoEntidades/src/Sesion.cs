/*
 * Records one login session of a user: the IP, operating system, machine, start and end times and
 * a state, plus the events and document audit rows tied to it. Both collections start empty in the
 * constructor.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Sesion
    {
        public Sesion()
        {
            this.Evento = new HashSet<Evento>();
            this.AuditoriaDocumento = new HashSet<AuditoriaDocumento>();
        }

        public int SesionId { get; set; }
        public int UsuarioId { get; set; }
        public string DireccionIP { get; set; }
        public string SistemaOperativo { get; set; }
        public string UsuarioSistemaOperativo { get; set; }
        public System.DateTime FechaInicio { get; set; }
        /// <summary>
        /// FechaFin is non-nullable, so a session that has not ended still holds a date, which is
        /// DateTime.MinValue on a new instance.
        /// </summary>
        public System.DateTime FechaFin { get; set; }
        public string Equipo { get; set; }
        public string Estado { get; set; }

        public virtual ICollection<Evento> Evento { get; set; }
        public virtual Usuario Usuario { get; set; }
        public virtual ICollection<AuditoriaDocumento> AuditoriaDocumento { get; set; }
    }
}
