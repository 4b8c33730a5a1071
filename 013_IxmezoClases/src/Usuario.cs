/*
 * Holds a user record as plain properties with no logic. Activo and Remoto are strings rather than
 * bools, so their accepted values depend on the code that fills them; unset strings are null and
 * unset ids are zero.
 */
namespace Ixmezo.Clases
{
    public class Usuario
    {
        public int UsuarioId { get; set; }
        public int PerfilId { get; set; }
        public int TerceroId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int BodegaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string Remoto { get; set; }
        public string Activo { get; set; }
    }
}
