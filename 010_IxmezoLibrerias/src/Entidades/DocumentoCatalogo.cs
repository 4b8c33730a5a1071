namespace Ixmezo.Configuracion.Entidades
{
    /// <summary>
    /// Documents of the catalogue by id, as the remote sale form reads them.
    /// </summary>
    public enum DocumentoCatalogo
    {
        Factura = Ixmezo.Entorno.Constantes.DOCUMENTOS.VENTAS_FACTURA
    }
}
