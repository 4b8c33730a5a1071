using Ixmezo.Entorno;

namespace Ixmezo.Winforms.Ventas
{
    /// <summary>
    /// The documents the proforma screen saves, converts to and prints (Constantes.DOCUMENTOS).
    /// </summary>
    public enum DocumentosSistema
    {
        FacturaVenta = Constantes.DOCUMENTOS.VENTAS_FACTURA,
        NotaDeVenta = Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA,
        Proforma = Constantes.DOCUMENTOS.VENTAS_PROFORMA
    }
}
