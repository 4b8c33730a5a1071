/*
 * Stores one balance row for an Eri item per fiscal year and establishment, tied to an accounting
 * account by id, code and name. The formula is a plain string that this class does not evaluate.
 */
namespace Ixmezo.Clases
{
    public class SaldoEri
    {
        public int SaldoEriId { get; set; }
        public int EjercicioContableId { get; set; }
        public int EstablecimientoId { get; set; }
        public int EriId { get; set; }
        public int CuentaContableId { get; set; }
        public decimal Saldo { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string CuentaContableCodigo { get; set; }
        public string CuentaContableNombre { get; set; }
        public string Formula { get; set; }
    }
}
