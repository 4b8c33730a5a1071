using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    /// <summary>
    /// One purchase order line, with the code, name and unit of its product as the data layer reads them.
    /// </summary>
    public class DetalleOrdenCompra
    {
        /// <summary>
        /// Starts with a new Producto so it is never null before a product is assigned.
        /// </summary>
        Producto _Producto = new Producto();
        string _CodigoProducto;
        string _NombreProducto;
        string _Impuesto = "N";

        public Producto Producto
        {
            get { return this._Producto; }
            set { this._Producto = value; }
        }

        public string CodigoProducto
        {
            get { return this._CodigoProducto; }
            set { this._CodigoProducto = value; }
        }

        public string NombreProducto
        {
            get { return this._NombreProducto; }
            set { this._NombreProducto = value; }
        }

        public string NombreUnidadMedida { get; set; }

        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Neto { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal PorcentajeImpuesto { get; set; }
        public decimal Subtotal { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalNeto { get; set; }
        public decimal SubtotalImpuesto { get; set; }
        public decimal ValorImpuesto { get; set; }
        public decimal ValorDescuento { get; set; }

        public string Impuesto
        {
            // Defaults to "N".
            get { return this._Impuesto; }
            set { this._Impuesto = value; }
        }

        public decimal NumeroBultos { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal Total { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
    }


}
