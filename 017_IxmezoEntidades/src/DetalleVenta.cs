/*
 * Holds one line of a sale as plain properties: ids of the sale, product, unit, VAT rate and price
 * code, then quantities, prices, discounts, VAT, costs and text flags. It also has virtual
 * references to the related Producto, UnidadMedida, Venta and DatoAdicionalDetalleVenta objects.
 * No property computes anything, so the caller must set every amount. Nothing here keeps Subtotal,
 * Total or the other derived amounts in step with Cantidad or PrecioUnitario.
 */
namespace Ixmezo.Entidades
{
    using System;
    
    public class DetalleVenta
    {
        public int DetalleVentaId { get; set; }
        public int VentaId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public int PrecioCodigoProductoId { get; set; }
        /// <summary>
        /// Most amounts are nullable, so an unset value is null. C# lifted arithmetic turns any sum
        /// or product that touches a null into null: Cantidad null times PrecioUnitario 2.50 gives
        /// null, not 0.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> PrecioUnitario { get; set; }
        public Nullable<decimal> PorcentajeDescuento { get; set; }
        public Nullable<decimal> DescuentoUnitario { get; set; }
        public Nullable<decimal> PorcentajeIVA { get; set; }
        public Nullable<decimal> IVAUnitario { get; set; }
        public Nullable<decimal> Subtotal { get; set; }
        public Nullable<decimal> Total { get; set; }
        public Nullable<int> Seleccionado { get; set; }
        public Nullable<decimal> PrecioNeto { get; set; }
        public Nullable<decimal> NumeroBultos { get; set; }
        public Nullable<decimal> UnidadesBulto { get; set; }
        public Nullable<decimal> UnidadesAdicionalesBulto { get; set; }
        public Nullable<decimal> CantidadDevueltas { get; set; }
        public Nullable<decimal> CantidadCodigoProducto { get; set; }
        public Nullable<decimal> CantidadBultos { get; set; }
        public Nullable<decimal> CostoUnitario { get; set; }
        public Nullable<decimal> TotalCosto { get; set; }
        public Nullable<decimal> SubtotalDescuento { get; set; }
        public Nullable<decimal> SubtotalIVA { get; set; }
        public Nullable<decimal> SubtotalNeto { get; set; }
        /// <summary>
        /// These four sale-price amounts are plain decimals, so unlike the nullable amounts above
        /// they read as 0 when never set.
        /// </summary>
        public decimal PrecioVenta { get; set; }
        public decimal DescuentoUnitarioPrecioVenta { get; set; }
        public decimal SubtotalPrecioVenta { get; set; }
        public decimal SubtotalDescuentoPrecioVenta { get; set; }
        public Nullable<decimal> CantidadRemitidas { get; set; }
        public string Genero { get; set; }
        public string CostoSeleccionado { get; set; }
        public string GestionarSeries { get; set; }
        public string FacturarSinStock { get; set; }
        public string GestionarStockGlobal { get; set; }
        public string PermitirFraccionUnidad { get; set; }
        public string PermitirFraccionBulto { get; set; }
    
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual Venta Venta { get; set; }
        public virtual DatoAdicionalDetalleVenta DatoAdicionalDetalleVenta { get; set; }
    }
}
