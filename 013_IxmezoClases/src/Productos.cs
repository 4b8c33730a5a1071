namespace Ixmezo.Clases
{
    /// <summary>
    /// Product as the product queries return it, with the names of its unit, class and VAT rate,
    /// the rate itself and the price of the list it was read for.
    /// </summary>
    public class Productos : Ixmezo.Entidades.Producto
    {
        public string NombreUnidadMedida { get; set; }
        public string NombreClaseProducto { get; set; }
        public string NombreImpuestoValorAgregado { get; set; }
        public decimal PorcentajeImpuestoValorAgregado { get; set; }
        public decimal Precio { get; set; }
    }
}
