/*
 * Records a Monto linking one LibroCaja entry to one CuentaPorPagar, holding both sides by id and
 * by reference.
 */
namespace Ixmezo.Entidades
{
    public class PagoLibroCajaCuentaPorPagar
    {
        public int PagoLibroCajaCuentaPorPagarId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public int LibroCajaId { get; set; }
        public decimal Monto { get; set; }

        public virtual CuentaPorPagar CuentaPorPagar { get; set; }
        public virtual LibroCaja LibroCaja { get; set; }
    }
}
