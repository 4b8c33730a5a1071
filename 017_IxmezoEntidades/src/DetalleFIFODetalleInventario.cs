namespace Ixmezo.Entidades
{
    /// <summary>
    /// The quantity of an inventory entry that an exit consumed, first in first out, at its cost.
    /// </summary>
    public class DetalleFIFODetalleInventario
    {
        public int DetalleFIFODetalleInventarioId { get; set; }
        public int DetalleInventarioEgresoId { get; set; }
        public int DetalleInventarioIngresoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }
    }
}
