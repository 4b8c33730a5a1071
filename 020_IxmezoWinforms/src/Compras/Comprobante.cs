namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The purchase documents by their ids, as the purchase screens switch on them.
    /// </summary>
    internal static class Comprobante
    {
        internal enum Tipo
        {
            Factura = 1,
            LiquidacionCompra = 9,
            NotaVenta = 59
        }
    }
}
