/*
 * Holds one line of a purchase: product, unit and tax ids, quantities, unit cost and price,
 * discount and tax values with their subtotals, package counts, a PorcentajeRetencionRenta and
 * ValorRetencionRenta pair, and lot and date data. Its navigations reach the purchase, product and
 * unit. The constructor starts DetallePesoCompra as an empty HashSet, so weights can be added to a
 * new line at once.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class DetalleCompra
    {
        public DetalleCompra()
        {
            this.DetallePesoCompra = new HashSet<DetallePesoCompra>();
        }

        public int DetalleCompraId { get; set; }
        public int CompraId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ProductoId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        /// <summary>
        /// Every decimal field here defaults to 0 and cannot be null, so a stored zero cannot be
        /// told apart from a value that was never set.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal CantidadOptima { get; set; }
        public decimal Total { get; set; }
        public int Seleccionado { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal CantidadDevueltas { get; set; }
        public decimal CantidadOrdenesProduccion { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalIVA { get; set; }
        public decimal Subtotal { get; set; }
        public decimal SubtotalNeto { get; set; }
        public string Genero { get; set; }
        public string GestionarSeries { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal CostoBulto { get; set; }
        public decimal CantidadBultos { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal PorcentajeRetencionRenta { get; set; }
        public decimal ValorRetencionRenta { get; set; }
        /// <summary>
        /// PermitirFraccionUnidad, PermitirFraccionBulto, Genero and GestionarSeries are plain
        /// strings, and nothing in this class limits which values they may take.
        /// </summary>
        public string PermitirFraccionUnidad { get; set; }
        public string PermitirFraccionBulto { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// FechaElaboracion and FechaCaducidad are non-nullable, so a line without lot dates
        /// carries DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaElaboracion { get; set; }
        public System.DateTime FechaCaducidad { get; set; }

        public virtual Compra Compra { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual ICollection<DetallePesoCompra> DetallePesoCompra { get; set; }
    }
}
