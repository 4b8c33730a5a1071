/*
 * Amount of one RetencionImpuesto applied against a CuentaPorPagar, with ids and navigation
 * properties for both sides.
 */
namespace Ixmezo.Entidades
{
    public partial class PagoRetencionImpuestoCuentaPorPagar
    {
        public int PagoRetencionImpuestoCuentaPorPagarId { get; set; }
        public int CuentaPorPagarId { get; set; }
        public int RetencionImpuestoId { get; set; }
        public decimal Monto { get; set; }
    
        public virtual CuentaPorPagar CuentaPorPagar { get; set; }
        public virtual RetencionImpuesto RetencionImpuesto { get; set; }
    }
}
