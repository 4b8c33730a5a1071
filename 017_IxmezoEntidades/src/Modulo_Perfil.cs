/*
 * Joins a Modulo, a Perfil and an Establecimiento in one row. It owns the Permiso_Modulo_Perfil
 * rows tied to that triple, and the constructor starts that set empty.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class Modulo_Perfil
    {
        public Modulo_Perfil()
        {
            this.Permiso_Modulo_Perfil = new HashSet<Permiso_Modulo_Perfil>();
        }
        public int Modulo_PerfilId { get; set; }
        public int ModuloId { get; set; }
        public int PerfilId { get; set; }
        public int EstablecimientoId { get; set; }
        public virtual Modulo Modulo { get; set; }
        public virtual ICollection<Permiso_Modulo_Perfil> Permiso_Modulo_Perfil { get; set; }
        public virtual Perfil Perfil { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
    }
}
