/*
 * Describes one serial number of a product, with its own notes and stock figure, and links it to
 * the product and to the stock, inventory, other-outflow and other-inflow detail rows that refer
 * to it. The constructor fills all four collections with empty sets, so a new instance can take
 * added rows at once.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class SerieProducto
    {
        public SerieProducto()
        {
            this.StockSerie = new HashSet<StockSerie>();
            this.DetalleSerieProductoInventario = new HashSet<DetalleSerieProductoInventario>();
            this.DetalleSerieProductoOtrosEgresos = new HashSet<DetalleSerieProductoOtrosEgresos>();
            this.DetalleSerieProductoOtrosIngresos = new HashSet<DetalleSerieProductoOtrosIngresos>();
        }

        public int SerieProductoId { get; set; }
        public int ProductoId { get; set; }
        public string Serie { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Stock is a single decimal held per serial, and nothing in this class sums it from the
        /// StockSerie rows.
        /// </summary>
        public decimal Stock { get; set; }

        public virtual Producto Producto { get; set; }
        public virtual ICollection<StockSerie> StockSerie { get; set; }
        public virtual ICollection<DetalleSerieProductoInventario> DetalleSerieProductoInventario { get; set; }
        public virtual ICollection<DetalleSerieProductoOtrosEgresos> DetalleSerieProductoOtrosEgresos { get; set; }
        public virtual ICollection<DetalleSerieProductoOtrosIngresos> DetalleSerieProductoOtrosIngresos { get; set; }
    }
}
