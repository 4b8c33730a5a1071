/*
 * Stores one balance row for an Ecp item per fiscal year and establishment, with two code fields,
 * a name, and a formula kept as a string.
 */
namespace Ixmezo.Clases
{
    public class SaldoEcp
    {
        public int SaldoEcpId { get; set; }
        public int EjercicioContableId { get; set; }
        public int EstablecimientoId { get; set; }
        public int EcpId { get; set; }
        public decimal Saldo { get; set; }
        public string CodigoX { get; set; }
        public string CodigoY { get; set; }
        public string Nombre { get; set; }
        public string Formula { get; set; }
    }
}
