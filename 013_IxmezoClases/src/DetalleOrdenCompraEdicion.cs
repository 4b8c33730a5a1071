/*
 * Holds one editable purchase-order line, pairing a Producto object with flat copies of product,
 * unit and tax fields plus the line's quantities and amounts. No arithmetic happens here;
 * Subtotal, IVA and Total values are stored as given.
 */
namespace Ixmezo.Clases
{
    using Ixmezo.Entidades;

    public class DetalleOrdenCompraEdicion
    {
        /// <summary>
        /// Creating the Producto here means Producto is non-null right after construction, so
        /// readers need no null check unless it is later set to null.
        /// </summary>
        public DetalleOrdenCompraEdicion()
        {
            Producto = new Producto();
        }

        public Producto Producto { get; set; }
        public int DetalleOrdenCompraId { get; set; }
        public int OrdenCompraId { get; set; }
        /// <summary>
        /// ProductoId and the other copied product fields are not kept in step with the Producto
        /// object; each must be set on its own.
        /// </summary>
        public int ProductoId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public string CodigoProducto { get; set; }
        public string CodigoProveedor { get; set; }
        public string NombreProducto { get; set; }
        public string GestionarSeries { get; set; }
        public int UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }
        public string NombreImpuestoValorAgregado { get; set; }
        public string Genero { get; set; }
        /// <summary>
        /// Nullable amounts start as null rather than zero, so a blank entry can be told apart from
        /// 0, while PorcentajeIVA, IVAUnitario and the retention fields always hold a number.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? CostoUnitario { get; set; }
        public decimal? PrecioUnitario { get; set; }
        public decimal? Subtotal { get; set; }
        public decimal? SubtotalNeto { get; set; }
        public decimal? SubtotalIVA { get; set; }
        public decimal? PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal? DescuentoUnitario { get; set; }
        public decimal? SubtotalDescuento { get; set; }
        public decimal? Total { get; set; }
        public decimal PorcentajeRetencionRenta { get; set; }
        public decimal ValorRetencionRenta { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
    }
}
