/*
 * Represents a profile by code, name and an int Visible. It holds the Modulo_Perfil rows and the
 * Usuario records that reference it, in sets the constructor starts empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class Perfil
    {
        public Perfil()
        {
            this.Modulo_Perfil = new HashSet<Modulo_Perfil>();
            this.Usuario = new HashSet<Usuario>();
        }
    
        public int PerfilId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public int Visible { get; set; }
    
        public virtual ICollection<Modulo_Perfil> Modulo_Perfil { get; set; }
        public virtual ICollection<Usuario> Usuario { get; set; }
    }
}
