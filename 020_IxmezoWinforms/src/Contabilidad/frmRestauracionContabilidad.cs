namespace Ixmezo.Winforms.Contabilidad
{
    /// <summary>
    /// Brings a voided journal voucher back as entered, with the reason the user gives (the
    /// voiding dialog in its restoring form).
    /// </summary>
    public class frmRestauracionContabilidad : frmAnulacionContabilidad
    {
        public frmRestauracionContabilidad(int libroDiarioId)
            : base(libroDiarioId, true)
        {
        }
    }
}
