/*
 * Holds one line of a sales credit note: product, unit and tax ids, quantity, unit price, per-unit
 * discount and tax with their percentages, subtotals, totals, cost figures and net price, and
 * navigations to the product, the unit and the note.
 */
namespace Ixmezo.Entidades
{
    public class DetalleNotaCreditoVenta
    {
        public int DetalleNotaCreditoVentaId { get; set; }
        public int NotaCreditoVentaId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Total { get; set; }
        public int Seleccionado { get; set; }
        /// <summary>
        /// PrecioNeto, TotalCosto and the Subtotal fields are stored values. No property here
        /// derives them from Cantidad or the unit amounts, so changing a quantity leaves them as
        /// they were.
        /// </summary>
        public decimal PrecioNeto { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal TotalCosto { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalIVA { get; set; }
        public decimal SubtotalNeto { get; set; }
        public string Genero { get; set; }
        public string CostoSeleccionado { get; set; }
        public string GestionarSeries { get; set; }

        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual NotaCreditoVenta NotaCreditoVenta { get; set; }
    }
}
