/*
 * Holds an application user: a code, name, password, email, a Remoto flag and the Ids of a
 * profile, third party, emission point and warehouse. Events, employee links and sessions are kept
 * in collections that start empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Usuario
    {
        public Usuario()
        {
            this.Evento = new HashSet<Evento>();
            this.Usuario_TerceroEmpleado = new HashSet<Usuario_TerceroEmpleado>();
            this.Sesion = new HashSet<Sesion>();
        }

        public int UsuarioId { get; set; }
        /// <summary>
        /// Only PerfilId has a matching reference property, while TerceroId, PuntoEmisionId and
        /// BodegaId are bare Ids.
        /// </summary>
        public int PerfilId { get; set; }
        public int TerceroId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int BodegaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string Remoto { get; set; }

        public virtual ICollection<Evento> Evento { get; set; }
        public virtual Perfil Perfil { get; set; }
        public virtual ICollection<Usuario_TerceroEmpleado> Usuario_TerceroEmpleado { get; set; }
        public virtual ICollection<Sesion> Sesion { get; set; }
    }
}
