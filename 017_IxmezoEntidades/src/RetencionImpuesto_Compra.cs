/*
 * Links a RetencionImpuesto to a Compra by id and by reference; each row records one such pair.
 */
namespace Ixmezo.Entidades
{
    public class RetencionImpuesto_Compra
    {
        public int RetencionImpuesto_CompraId { get; set; }
        public int RetencionImpuestoId { get; set; }
        public int CompraId { get; set; }
    
        public virtual RetencionImpuesto RetencionImpuesto { get; set; }
        public virtual Compra Compra { get; set; }
    }
}
