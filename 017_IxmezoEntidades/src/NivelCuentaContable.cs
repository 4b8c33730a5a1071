/*
 * Gives, for each Nivel of the account chart, how many Digitos a code at that level uses. The
 * constructor sets nothing.
 */
namespace Ixmezo.Entidades
{
    public class NivelCuentaContable
    {
        public NivelCuentaContable()
        {
        }

        #region Campos
        public int NivelCuentaContableId { get; set; }
        public int Nivel { get; set; }
        public int Digitos { get; set; }
        #endregion Campos
    }
}
