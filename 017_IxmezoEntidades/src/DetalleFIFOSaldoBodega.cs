namespace Ixmezo.Entidades
{
    /// <summary>
    /// The quantity of an inventory entry still left in a warehouse balance, first in first out, at its cost.
    /// </summary>
    public class DetalleFIFOSaldoBodega
    {
        public int DetalleFIFOSaldoBodegaId { get; set; }
        public int DetalleInventarioId { get; set; }
        public int SaldoBodegaId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }
    }
}
