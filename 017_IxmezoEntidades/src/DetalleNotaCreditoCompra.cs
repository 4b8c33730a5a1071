/*
 * Line item of a purchase credit note covering product, unit, VAT rate id, quantity, unit prices,
 * unit discount and VAT, and the subtotals and total. Every amount is stored rather than derived,
 * so code that changes a quantity or price must recompute the dependent fields itself.
 * Seleccionado is an int, while CostoSeleccionado, GestionarSeries and Genero are strings, so
 * their meaning rests on values assigned elsewhere.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleNotaCreditoCompra
    {
        public int DetalleNotaCreditoCompraId { get; set; }
        public int NotaCreditoCompraId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal PrecioNeto { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Total { get; set; }
        public Int32 Seleccionado { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalIVA { get; set; }
        public decimal SubtotalNeto { get; set; }
        public string Genero { get; set; }
        public string CostoSeleccionado { get; set; }
        public string GestionarSeries { get; set; }
        /// <summary>
        /// The bulk fields are nullable, so null means no bulk data, which differs from zero; C#
        /// arithmetic with a null operand gives null.
        /// </summary>
        public decimal? CostoBulto { get; set; }
        public decimal? UnidadesBulto { get; set; }
        public decimal? CantidadBultos { get; set; }
        public decimal? NumeroBultos { get; set; }
        public decimal? UnidadesAdicionalesBulto { get; set; }

        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual NotaCreditoCompra NotaCreditoCompra { get; set; }
    }
}
