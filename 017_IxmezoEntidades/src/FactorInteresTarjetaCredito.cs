/*
 * Stores one interest factor for a TarjetaCreditoId and a Tiempo, together with the amount, total,
 * interest and instalment values. The class only holds these values and calculates none of them.
 */
namespace Ixmezo.Entidades
{
    public class FactorInteresTarjetaCredito
    {
        public int FactorInteresTarjetaCreditoId { get; set; }
        public int TarjetaCreditoId { get; set; }
        public long Tiempo { get; set; }
        public decimal Factor { get; set; }
        public string Notas { get; set; }
        public decimal Monto { get; set; }
        public decimal Total { get; set; }
        public decimal Interes { get; set; }
        public decimal Cuota { get; set; }
    
        public virtual TarjetaCredito TarjetaCredito { get; set; }
    }
}
