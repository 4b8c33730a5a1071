namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The purchase documents the dispatch purchase screen tells apart; Despacho is what it builds
    /// its purchase as: one of cost or expense (the process Constantes.PROCESOS.COMPRAS_GASTO).
    /// </summary>
    internal enum DocumentosConstantes
    {
        Factura = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_FACTURA,
        Liquidacion = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION,
        NotaVenta = (int)Entorno.Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA,
        Despacho = (int)Entorno.Constantes.PROCESOS.COMPRAS_GASTO
    }
}
