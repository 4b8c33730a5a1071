/*
 * A record holding only an id and a code. The constructor sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class Transaccion
    {
        public Transaccion()
        {
        }

        #region Campos
        public int TransaccionId { get; set; }
        public string Codigo { get; set; }
        #endregion Campos
    }
}
