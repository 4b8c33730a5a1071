namespace Ixmezo.Winforms.Banco
{
    /// <summary>
    /// A withdrawal of the bank book as it was recorded (the bank-entry view).
    /// </summary>
    public class frmConsultaRetiro : frmConsultaNotaDebitoCredito
    {
        public frmConsultaRetiro(int libroBancoId)
            : base(libroBancoId)
        {
        }
    }
}
