/*
 * Holds one product code, a product name and a decimal TotalCostoVenta, with no logic.
 */
using System;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class CostoVentaInventarioProductos
    {
        public String ProductoCodigo { get; set; }
        public String ProductoNombre { get; set; }
        public Decimal TotalCostoVenta { get; set; }
    }
}
