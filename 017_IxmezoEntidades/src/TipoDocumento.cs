namespace Ixmezo.Entidades
{
    /// <summary>
    /// Documents of the purchase, journal and delivery-guide forms, by document id.
    /// </summary>
    public enum TipoDocumento
    {
        ComprobanteCompra = 1,
        Compra = 1,
        ComprobanteNotaCreditoCompra = 4,
        Venta = 6,
        GuiaRemision = 10,
        LibroDiario = 36,
        ComprobanteRetencionCompra = 48,
        RetencionImpuesto = 48,
        ComprobanteCompraGasto = 57,
        ComprobanteNotaDebitoCompra = 65
    }
}
