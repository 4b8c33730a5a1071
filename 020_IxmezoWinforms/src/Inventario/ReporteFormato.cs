namespace Ixmezo.Winforms.Inventario
{
    /// <summary>
    /// The print formats of the weighbridge screens, by the document they print.
    /// </summary>
    public enum ReporteFormato
    {
        PesoBascula = Entorno.Constantes.DOCUMENTOS.INVENTARIO_PESO_BASCULA
    }
}
