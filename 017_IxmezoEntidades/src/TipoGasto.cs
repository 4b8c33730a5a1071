/*
 * An expense type holding only an id, a code and a name. The constructor sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class TipoGasto
    {
        public TipoGasto()
        {
        }

        #region Campos
        public int TipoGastoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        #endregion Campos
    }
}
