/*
 * Links a purchase detail line to an other-expense detail line, carrying the purchase's
 * series-number, reference and lot as text.
 */
namespace Ixmezo.Clases
{
    public class DetalleCompraPorDetalleOtrosEgresos
    {
        public int DetalleCompra_DetalleOtrosEgresosId { get; set; }
        public int DetalleCompraId { get; set; }
        public int DetalleOtrosEgresosId { get; set; }
        public int CompraId { get; set; }
        public string CompraSerieNumero { get; set; }
        public string CompraSerieNumeroReferencia { get; set; }
        public string Lote { get; set; }
    }
}
