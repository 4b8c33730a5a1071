/*
 * Holds an extra code and name for a Producto, with its units per box and its price list.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class CodigoProducto
    {
        /// <summary>
        /// The constructor starts PrecioCodigoProducto as an empty list so prices can be added at
        /// once, though the public setter can still replace it with null.
        /// </summary>
        public CodigoProducto() {
            this.PrecioCodigoProducto = new List<PrecioCodigoProducto>();
        }

        public int CodigoProductoId { get; set; }
        public int ProductoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal UnidadesCaja { get; set; }

        public virtual List<PrecioCodigoProducto> PrecioCodigoProducto { get; set; }
    }
}
