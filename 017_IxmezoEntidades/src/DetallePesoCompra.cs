/*
 * Weight detail for one purchase line, identified by DetalleCompraId. It holds the gross quantity,
 * tare and net quantity, then the deductions for humidity, impurities, fermentation and other
 * causes, each with a quantity and a percentage, followed by price, surcharge, discount and
 * totals.
 */
namespace Ixmezo.Entidades
{
    public partial class DetallePesoCompra
    {
        public DetallePesoCompra()
        {
        }
    
        public int DetallePesoCompraId { get; set; }
        public int DetalleCompraId { get; set; }
        public string Referencia { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Tara { get; set; }
        public decimal CantidadNeta { get; set; }
        /// <summary>
        /// Each deduction keeps its quantity and its percentage in separate fields that this class
        /// does not keep consistent: setting PorcentajeHumedad leaves CantidadHumedad unchanged.
        /// </summary>
        public decimal CantidadHumedad { get; set; }
        public decimal CantidadImpuresas { get; set; }
        public decimal CantidadFermentacion { get; set; }
        public decimal CantidadVarios { get; set; }
        public decimal PorcentajeHumedad { get; set; }
        public decimal PorcentajeImpurezas { get; set; }
        public decimal PorcentajeFermentacion { get; set; }
        public decimal PorcentajeVarios { get; set; }
        public decimal Recargo { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal CostoUnitario { get; set; }
        /// <summary>
        /// Subtotal, SubtotalDescuento, SubtotalNeto and Total are stored results, not computed
        /// properties.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalNeto { get; set; }
        public decimal Total { get; set; }
    }
}
