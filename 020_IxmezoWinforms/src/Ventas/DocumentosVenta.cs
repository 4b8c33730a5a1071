namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The sales documents the annulment and restore screens tell apart (Constantes.DOCUMENTOS).
    /// </summary>
    public enum DocumentosVenta
    {
        BoletaVenta = 5,
        FacturaVenta = 6,
        NotaCreditoVenta = 7,
        NotaDebitoVenta = 55
    }
}
