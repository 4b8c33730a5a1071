namespace Ixmezo.Entidades
{
    /// <summary>
    /// Biological assets that a production order brings into stock, at their cost.
    /// </summary>
    public class DetalleIngresoActivoBiologicoOrdenProduccion
    {
        public int DetalleIngresoActivoBiologicoOrdenProduccionId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int TipoActivoBiologicoId { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }
    }
}
