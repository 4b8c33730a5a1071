/*
 * Opening and closing balance of an accounting account for one establishment in one accounting
 * period; both balances are stored as assigned.
 */
namespace Ixmezo.Entidades
{
    public class SaldoCuentaContable
    {
        public int SaldoCuentaContableId { get; set; }
        public int EjercicioContableId { get; set; }
        public int EstablecimientoId { get; set; }
        public int CuentaContableId { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal SaldoFinal { get; set; }

        public virtual EjercicioContable EjercicioContable { get; set; }
        public virtual CuentaContable CuentaContable { get; set; }
    }
}
