/*
 * Holds the editable form of a purchase credit-note line, with the same members as
 * DetalleNotaCreditoCompra plus CostoBulto. Most amounts are nullable here, so an unset value
 * reads as null rather than 0. Producto, the serial list and CostoSeleccionado are given values at
 * construction, so none of them starts null.
 */
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Clases
{
    public class DetalleNotaCreditoCompraEdicion
    {
        /// <summary>
        /// Begins empty, so serial handling can add items to a new edit line without allocating
        /// first.
        /// </summary>
        List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();

        public DetalleNotaCreditoCompraEdicion()
        {
            Producto = new Producto();
            // Starts as an empty string, so string operations on it do not throw on a fresh
            // instance.
            CostoSeleccionado = "";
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
        /// <summary>
        /// Nullable, so code that sums or multiplies these must handle null, for example with
        /// GetValueOrDefault, or the arithmetic yields null.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? CostoBulto { get; set; }
        public decimal? UnidadesBulto { get; set; }
        public decimal? CantidadBultos { get; set; }
        public decimal? NumeroBultos { get; set; }
        public decimal? UnidadesAdicionalesBulto { get; set; }
        public decimal? CostoUnitario { get; set; }
        public decimal? PrecioUnitario { get; set; }
        public decimal? PrecioNeto { get; set; }
        public decimal? PorcentajeDescuento { get; set; }
        /// <summary>
        /// PorcentajeIVA and IVAUnitario stay non-nullable, so they read 0 when unset even though
        /// the amounts around them may be null.
        /// </summary>
        public decimal PorcentajeIVA { get; set; }
        public decimal? Subtotal { get; set; }
        public decimal? SubtotalDescuento { get; set; }
        public decimal? SubtotalNeto { get; set; }
        public decimal? SubtotalIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal? DescuentoUnitario { get; set; }
        public decimal? Total { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
        public string CostoSeleccionado { get; set; }
        public string TipoDescuento { get; set; }
        public Producto Producto { get; set; }
    }
}
