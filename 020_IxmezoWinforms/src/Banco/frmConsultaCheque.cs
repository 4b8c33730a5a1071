namespace Ixmezo.Winforms.Banco
{
    /// <summary>
    /// A cheque of the bank book as it was recorded (the bank-entry view).
    /// </summary>
    public class frmConsultaCheque : frmConsultaNotaDebitoCredito
    {
        public frmConsultaCheque(int libroBancoId)
            : base(libroBancoId)
        {
        }
    }
}
