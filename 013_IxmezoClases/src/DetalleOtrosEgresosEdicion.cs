/*
 * Holds one other-outflow line during editing and adds a formula production-order line id with its
 * quantity and percentage. Quantity, costs, package count, additional units and total are
 * nullable, so blank entries stay null. NumeroBultos, UnidadesBulto and the two formula values
 * stay non-nullable and read zero until set. Producto and both child lists start as new objects,
 * so they are never null on a fresh instance.
 */
using System.Collections.Generic;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleOtrosEgresosEdicion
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

        public List<DetalleCompra_DetalleOtrosEgresos> DetalleCompraPorDetalleOtrosEgresos
        {
            get { return _DetalleCompra_DetalleOtrosEgresos; }
            set { _DetalleCompra_DetalleOtrosEgresos = value; }
        }

        private Producto _Producto = new Producto();
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        private List<DetalleCompra_DetalleOtrosEgresos> _DetalleCompra_DetalleOtrosEgresos = new List<DetalleCompra_DetalleOtrosEgresos>();

        public int DetalleOtrosEgresosId { get; set; }
        /// <summary>
        /// This id is an int, so a line with no formula link reads 0 rather than null.
        /// </summary>
        public int DetalleFormulaOrdenProduccionId { get; set; }
        public int OtrosEgresosId { get; set; }
        public int ProductoId { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public string GestionarSeries { get; set; }
        public string GestionarStockGlobal { get; set; }
        public int UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }

        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal? UnidadesAdicionalesBulto { get; set; }
        public decimal? CantidadBultos { get; set; }
        /// <summary>
        /// Copying these values into the non-nullable decimals of DetalleOtrosEgresos needs a
        /// default for null, because a direct cast of null throws.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? CostoUnitario { get; set; }
        public decimal? CostoBulto { get; set; }
        public decimal? Total { get; set; }
        public decimal CantidadDetalleFormulaOrdenProduccion { get; set; }
        public decimal PorcentajeFormulaOrdenProduccion { get; set; }
        public bool Seleccionado { get; set; }
    }
}
