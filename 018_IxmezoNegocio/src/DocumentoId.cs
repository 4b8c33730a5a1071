using Ixmezo.Entorno;

namespace Ixmezo.Negocio
{
    /// <summary>
    /// The sales documents by id (Constantes.DOCUMENTOS): the invoice and the sales note.
    /// </summary>
    public enum DocumentoId
    {
        Venta = Constantes.DOCUMENTOS.VENTAS_FACTURA,
        Notaventa = Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA
    }
}
