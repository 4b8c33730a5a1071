using System;
using Ixmezo.Entidades;
using Pandora.Herramientas;
using Pandora.Empresarial.Tablas;
using Pandora.Empresarial.Transacciones;
using Pandora.Empresarial;

namespace Ixmezo.Clases
{
    public class CostoVentaInventarioProductos
    {
        public String ProductoCodigo { get; set; }
        public String ProductoNombre { get; set; }
        /// <summary>
        /// One total sale cost per product, as a Decimal.
        /// </summary>
        public Decimal TotalCostoVenta { get; set; }
    }
}
