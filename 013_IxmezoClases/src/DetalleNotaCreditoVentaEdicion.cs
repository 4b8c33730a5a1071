/*
 * Holds one sales credit-note line during editing, with the same members as
 * DetalleNotaCreditoVenta. Quantity, unit cost, prices, discount, subtotals and total are
 * nullable, so blank entries stay null. TotalCosto, PorcentajeIVA, IVAUnitario and
 * CostoUltimaCompra remain non-nullable and read zero until set. The series list starts empty.
 */
using System.Collections.Generic;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleNotaCreditoVentaEdicion
    {
        /// <summary>
        /// The list is initialized here, so the property reads null only if null is assigned to it.
        /// </summary>
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();

        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public int DetalleNotaCreditoVentaId { get; set; }
        public int NotaCreditoVentaId { get; set; }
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
        /// Moving these values into DetalleNotaCreditoVenta's non-nullable members needs a default
        /// for null. A direct cast of null throws InvalidOperationException.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? UnidadesBulto { get; set; }
        public decimal? CantidadBultos { get; set; }
        public decimal? NumeroBultos { get; set; }
        public decimal? UnidadesAdicionalesBulto { get; set; }
        public decimal? CostoUnitario { get; set; }
        /// <summary>
        /// TotalCosto is non-nullable among nullable neighbours, so an untouched value cannot be
        /// told apart from zero.
        /// </summary>
        public decimal TotalCosto { get; set; }
        public decimal? PrecioUnitario { get; set; }
        public decimal? PrecioNeto { get; set; }
        public decimal? PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal? Subtotal { get; set; }
        public decimal? SubtotalDescuento { get; set; }
        public decimal? SubtotalNeto { get; set; }
        public decimal? SubtotalIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal? DescuentoUnitario { get; set; }
        public decimal? Total { get; set; }
        public decimal CostoUltimaCompra { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
        public string CostoSeleccionado { get; set; }
        public string TipoDescuento { get; set; }
       
    } 
}
