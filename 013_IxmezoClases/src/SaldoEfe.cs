/*
 * Stores one Efe balance row per fiscal year and establishment, with an account id, code, name,
 * and a formula string that nothing here evaluates.
 */
namespace Ixmezo.Clases
{
    public class SaldoEfe
    {
        public int SaldoEfeId { get; set; }
        public int EjercicioContableId { get; set; }
        public int EstablecimientoId { get; set; }
        public int CuentaContableId { get; set; }
        public int EfeId { get; set; }
        public decimal Saldo { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Formula { get; set; }
    }
}
