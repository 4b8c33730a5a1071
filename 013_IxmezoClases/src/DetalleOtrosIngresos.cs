/*
 * Holds one line of a DetalleOtrosIngresos record as plain settable values: a Producto instance,
 * its DetalleSeriesProductos list and the quantity, cost, bulto and Total figures. Nothing is
 * computed here; callers fill and read each property.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleOtrosIngresos
    {
        private Producto _Producto = new Producto();
        public Producto Producto
        {
            get { return _Producto; }
            set { _Producto = value; }
        }

        /// <summary>
        /// Starts as an empty list so entries can be added without a null check; the setter still
        /// accepts any list, including null.
        /// </summary>
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public int DetalleOtrosIngresosId { get; set; }
        public int ProductoId { get; set; }
        public String CodigoProducto { get; set; }
        public String NombreProducto { get; set; }
        public String GestionarSeries { get; set; }
        public int UnidadMedidaId { get; set; }
        public String NombreUnidadMedida { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal CantidadBultos { get; set; }
        public decimal CostoBulto { get; set; }
        public decimal Total { get; set; }
        public bool Seleccionado { get; set; }
    }
}
