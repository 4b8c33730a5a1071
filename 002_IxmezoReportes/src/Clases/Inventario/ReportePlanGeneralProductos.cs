/*
 * A flat record of one product with its line, class, location, section, unit, creation date and
 * account.
 */
namespace Ixmezo.Reportes.Clases.Inventario
{
    public class ReportePlanGeneralProductos
    {
        /// <summary>
        /// Line and class ids are repeated on every product instance that belongs to them.
        /// </summary>
        public int LineaProductoId { get; set; }
        public string LineaProductoCodigo { get; set; }
        public string LineaProductoNombre { get; set; }
        public int ClaseProductoId { get; set; }
        public string ClaseProductoCodigo { get; set; }
        public string ClaseProductoNombre { get; set; }
        public int ProductoId { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoNombre { get; set; }
        public string ProductoUbicacion { get; set; }
        public string ProductoSeccion { get; set; }
        public string UnidadMedidaNombre { get; set; }
        /// <summary>
        /// ProductoFechaCreacion is a string, so no date handling or formatting happens in this
        /// class.
        /// </summary>
        public string ProductoFechaCreacion { get; set; }
        public string CuentaContableCodigo { get; set; }
        public string CuentaContableNombre { get; set; }
    }
}
