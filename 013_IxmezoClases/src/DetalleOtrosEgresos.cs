/*
 * Holds one line of an other-outflow document as plain data. It carries product ids and names,
 * series and global-stock flags as strings, unit, quantity, unit and package cost, package counts,
 * total and a selection flag. Producto and the two child lists are created by field initializers,
 * so a new line can be read and appended to at once. Every amount is a non-nullable decimal that
 * reads zero when unset, and none is derived from another here.
 */
using System.Collections.Generic;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleOtrosEgresos
    {
        public Producto Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        /// <summary>
        /// The elements are the same type as the list DetalleCompra exposes under an underscore-led
        /// name, but this property has no leading underscore.
        /// </summary>
        public List<DetalleCompra_DetalleOtrosEgresos> DetalleCompraPorDetalleOtrosEgresos
        {
            get { return _DetalleCompra_DetalleOtrosEgresos; }
            set { _DetalleCompra_DetalleOtrosEgresos = value; }
        }

        private Producto _Producto = new Producto();
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        private List<DetalleCompra_DetalleOtrosEgresos> _DetalleCompra_DetalleOtrosEgresos = new List<DetalleCompra_DetalleOtrosEgresos>();

        public int DetalleOtrosEgresosId { get; set; }
        public int OtrosEgresosId { get; set; }
        public int ProductoId { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public string GestionarSeries { get; set; }
        public string GestionarStockGlobal { get; set; }
        public int UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal CostoBulto { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal CantidadBultos { get; set; }
        public decimal Total { get; set; }
        public bool Seleccionado { get; set; }
    }
}
