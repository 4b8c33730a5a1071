namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// The kinds of tax voucher (TipoComprobante rows) a supplier's document or a withholding
    /// voucher is filed under, by their ids.
    /// </summary>
    public enum TiposDocumentosElectronicos
    {
        Factura_de_Compra = 1,
        Nota_de_Venta = 2,
        Liquidación_de_Compra = 3,
        Nota_de_Crédito = 4,
        Nota_Débito = 5,
        Comprobante_de_Retención = 7
    }

    /// <summary>
    /// The states of a production order a purchase can still be charged to, by their document state ids.
    /// </summary>
    public enum EstadosOrdenesProduccion
    {
        Pendiente = Entorno.Constantes.ESTADO_DOCUMENTO.PENDIENTE,
        En_Proceso = Entorno.Constantes.ESTADO_DOCUMENTO.ENPROCESO
    }
}
