/*
 * Join record pairing a CuentaCorrienteId with a DetalleLibroDiarioId, with ids only.
 */
namespace Ixmezo.Entidades
{
    public class CuentaCorriente_DetalleLibroDiario
    {
        public int CuentaCorriente_DetalleLibroDiarioId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int DetalleLibroDiarioId { get; set; }
    }
}
