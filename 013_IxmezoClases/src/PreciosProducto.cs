using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    /// <summary>
    /// Price of a product in a price list and warehouse, with its discounts.
    /// </summary>
    public class PreciosProducto : PrecioProducto
    {
        public string CodigoListaVenta { get; set; }
        public List<DescuentoPrecioProducto> DescuentosPrecioProducto { get; set; }
    }
}
