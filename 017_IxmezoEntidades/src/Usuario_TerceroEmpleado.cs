/*
 * Join row linking a user to an employee record by Ids, with references to the user and to a
 * Tercero.
 */
namespace Ixmezo.Entidades
{
    public class Usuario_TerceroEmpleado
    {
        public int Usuario_TerceroEmpleadoId { get; set; }
        public int UsuarioId { get; set; }
        public int TerceroEmpleadoId { get; set; }

        public virtual Usuario Usuario { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
