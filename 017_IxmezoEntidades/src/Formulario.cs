/*
 * A form record holding only an id, a code and a name. The constructor sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class Formulario
    {
        public Formulario()
        {
        }

        #region Campos
        public int FormularioId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        #endregion Campos
    }
}
