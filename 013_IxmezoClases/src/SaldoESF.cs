/*
 * Stores one Esf balance row per fiscal year and establishment, with previous and current
 * balances, the related accounting account, a formula string, a parent code and a type string.
 * CodigoPadre is a plain string, and the class itself builds no tree from it.
 */
namespace Ixmezo.Clases
{
    public class SaldoEsf
    {
        public int SaldoEsfId { get; set; }
        public int EjercicioContableId { get; set; }
        public int EstablecimientoId { get; set; }
        public int EsfId { get; set; }
        public int CuentaContableId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal SaldoActual { get; set; }
        public string CuentaContableCodigo { get; set; }
        public string CuentaContableNombre { get; set; }
        public string Formula { get; set; }
        public string CodigoPadre { get; set; }
        public string Tipo { get; set; }
    }
}
