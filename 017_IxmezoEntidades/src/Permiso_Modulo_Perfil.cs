/*
 * Ties a PermisoId to a Modulo_Perfil row with an int Visible value; only the Modulo_Perfil side
 * has a reference.
 */
namespace Ixmezo.Entidades
{
    public class Permiso_Modulo_Perfil
    {
        public int Permiso_Modulo_PerfilId { get; set; }
        public int Modulo_PerfilId { get; set; }
        public int PermisoId { get; set; }
        public int Visible { get; set; }
    
        public virtual Modulo_Perfil Modulo_Perfil { get; set; }
    }
}
