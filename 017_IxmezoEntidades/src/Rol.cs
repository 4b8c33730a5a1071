/*
 * A role holding only an id, a code and a name. The constructor sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class Rol
    {
        public Rol()
        {
        }

        #region Campos
        public int RolId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

      
        #endregion Campos
    }
}
