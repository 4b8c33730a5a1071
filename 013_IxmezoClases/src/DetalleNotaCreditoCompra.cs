/*
 * Holds one line of a purchase credit note: product, unit, VAT, quantity, bundle counts, unit cost
 * and price, discount and tax amounts, totals and selection and discount-entry flags. It also owns
 * a list of product serials and a Producto object. Every subtotal and total is a stored value, and
 * nothing in this class computes them from quantity, price or percentages.
 */
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Clases
{
    public class DetalleNotaCreditoCompra
    {
        /// <summary>
        /// Starts as an empty list, so reading serials on a new line never returns null unless a
        /// caller assigns null.
        /// </summary>
        List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();

        public DetalleNotaCreditoCompra()
        {
            // Ensures Producto is never null on a new instance, so callers can set its members
            // right away.
            Producto = new Producto();
        }

        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }
        public int DetalleNotaCreditoCompraId { get; set; }
        public int NotaCreditoCompraId { get; set; }
        public int ProductoId { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public string NombreUnidadMedida { get; set; }
        public string NombreImpuestoValorAgregado { get; set; }
        public string Genero { get; set; }
        public string GestionarSeries { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Only the bundle quantities are nullable here, while quantity, prices and totals default
        /// to 0 when unset.
        /// </summary>
        public decimal? UnidadesBulto { get; set; }
        public decimal? CantidadBultos { get; set; }
        public decimal? NumeroBultos { get; set; }
        public decimal? UnidadesAdicionalesBulto { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal PrecioNeto { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal Subtotal { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalNeto { get; set; }
        public decimal SubtotalIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal Total { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
        public string CostoSeleccionado { get; set; }
        public string TipoDescuento { get; set; }
        /// <summary>
        /// Assigned in the constructor and otherwise a plain auto-property, so replacing it does
        /// not update ProductoId or the name fields.
        /// </summary>
        public Producto Producto { get; set; }
    }
}
