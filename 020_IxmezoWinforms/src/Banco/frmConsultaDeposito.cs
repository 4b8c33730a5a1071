using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Winforms.Banco
{
    /// <summary>
    /// A deposit as it was recorded: the deposit form in its consultation mode.
    /// </summary>
    public class frmConsultaDeposito : frmEdicionDeposito
    {
        public frmConsultaDeposito(int libroBancoId)
            : base(Modo.Consulta, libroBancoId)
        {
        }
    }
}
