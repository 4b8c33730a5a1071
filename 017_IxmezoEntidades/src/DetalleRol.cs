/*
 * Associates a Rol id with a BaseDato, a Rutina and a Tipo, all plain strings. The constructor
 * sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class DetalleRol
    {
        public DetalleRol()
        {
        }

        #region Campos
        public int DetalleRolId { get; set; }
        public int RolId { get; set; }
        public string BaseDato { get; set; }
        public string Rutina { get; set; }
        public string Tipo { get; set; }
        #endregion Campos
    }
}
