namespace Ixmezo.Entidades
{
    /// <summary>
    /// Opening and closing balance of a current account for one fiscal year and establishment.
    /// </summary>
    public class SaldoCuentaCorriente
    {
        public int SaldoCuentaCorrienteId { get; set; }
        public int EjercicioContableId { get; set; }
        public int EstablecimientoId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal SaldoFinal { get; set; }
        /// <summary>
        /// 0=NO Bloqueado, 1=Bloqueado ... paso 1 en la creación inicial en la cuenta corriente 
        /// se sustituye con el valor de la cuenta corriente (bloqueado o no para movimientos)
        /// </summary>
        public int Bloqueado { get; set; }

        public virtual EjercicioContable EjercicioContable { get; set; }
        public virtual CuentaCorriente CuentaCorriente { get; set; }
    }
}
