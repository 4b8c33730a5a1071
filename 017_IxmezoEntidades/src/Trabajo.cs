/*
 * A record holding only an id, a code and a name. The constructor sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class Trabajo
    {
        public Trabajo()
        {
        }

        #region Campos
        public int TrabajoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        #endregion Campos
    }
}
