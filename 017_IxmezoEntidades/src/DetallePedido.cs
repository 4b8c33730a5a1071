/*
 * Holds one line of an order: product, unit and tax ids, quantity, price, per-unit discount and
 * tax with their percentages, subtotals, package counts, returned and remitted counts, and cost.
 * Most amounts are nullable, so null marks a value never set, while the four PrecioVenta amounts
 * are plain decimals that start at 0. String fields hold stock, series and fraction settings.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetallePedido
    {
        public int DetallePedidoId { get; set; }
        public int PedidoId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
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
        public Nullable<decimal> CostoUnitario { get; set; }

        public Nullable<decimal> SubtotalDescuento { get; set; }
        public Nullable<decimal> SubtotalIVA { get; set; }
        public Nullable<decimal> SubtotalNeto { get; set; }
        /// <summary>
        /// PrecioVenta and its discount and subtotal companions cannot be null, so arithmetic on
        /// them needs no null check. The nullable fields above work differently: with lifted
        /// operators, Cantidad * PrecioUnitario gives null if either operand is null.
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
        public virtual Pedido Pedido { get; set; }
    }
}
