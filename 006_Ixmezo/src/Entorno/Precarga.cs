namespace Ixmezo.Entorno
{
    /// <summary>
    /// Sale documents loaded with the system, by id.
    /// </summary>
    public enum Precarga
    {
        T001Factura = Constantes.DOCUMENTOS.VENTAS_FACTURA,
        V002NotaVenta = Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA,
        V007NotaCreditoVenta = Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO
    }
}
