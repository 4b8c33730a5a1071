namespace Ixmezo.Winforms.Compras
{
    /// <summary>
    /// The module whose documents a window lists, by its id.
    /// </summary>
    public enum EDocumentoCategoria
    {
        Compra = (int)Ixmezo.Entorno.Constantes.MODULOS.COMPRAS
    }
}
