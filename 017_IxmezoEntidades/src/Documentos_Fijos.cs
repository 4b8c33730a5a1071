namespace Ixmezo.Entidades
{
    /// <summary>
    /// Documents that export sales are issued as: the sale invoice and the sales note.
    /// </summary>
    public enum Documentos_Fijos
    {
        FacturaVentaExportacion = 6,
        NotaVentaExportacion = 5
    }
}
