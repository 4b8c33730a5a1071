namespace Ixmezo.Entorno
{
    /// <summary>
    /// Purchase documents of the transformation vouchers. Purchases on a sales note are the ones
    /// not subject to retention.
    /// </summary>
    public enum EnumDocumentos
    {
        Facturas = Constantes.DOCUMENTOS.COMPRAS_FACTURA,
        Liquidacion = Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION,
        ProductoNoSujetoRetencion = Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA,
        NotaCredito = Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO,
        NotaDebito = Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO
    }
}
