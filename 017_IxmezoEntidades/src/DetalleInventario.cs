/*
 * Holds one line of an inventory: product and unit ids, an emission date, quantity, unit cost and
 * price, and total, plus Codigo and Nombre stored on the line next to its ProductoId. The
 * constructor starts the series collection as an empty HashSet, so series rows can be added to a
 * new line without a null check.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class DetalleInventario
    {
        public DetalleInventario()
        {
            this.DetalleSerieProductoInventario = new HashSet<DetalleSerieProductoInventario>();
        }

        public int DetalleInventarioId { get; set; }
        public int InventarioId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public System.DateTime FechaEmisionDetalle { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Total { get; set; }
        public int Seleccionado { get; set; }
        public string GestionarSeries { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }

        public virtual Inventario Inventario { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual ICollection<DetalleSerieProductoInventario> DetalleSerieProductoInventario { get; set; }
    }
}
