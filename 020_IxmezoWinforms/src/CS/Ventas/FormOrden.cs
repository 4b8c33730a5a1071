namespace Ixmezo.Winforms.CS.Ventas
{
    /// <summary>
    /// The orders the sale screen's look-ups and ConfigurarCampos take: by id, by code, and the form
    /// cleared after a document is issued.
    /// </summary>
    public enum FormOrden
    {
        Id = 0,
        Codigo = 1,
        Emitido = 3
    }

    /// <summary>
    /// The moves of ConfigurarCursorDetalle: back to the code column of the row.
    /// </summary>
    public static class CursorDetalle
    {
        public const int Codigo = Ixmezo.Entorno.Constantes.ColumnaCodigoProducto;
    }
}
