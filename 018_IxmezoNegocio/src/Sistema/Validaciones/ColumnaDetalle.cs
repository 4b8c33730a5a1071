namespace Ixmezo.Negocio.Sistema.Validaciones
{
    /// <summary>
    /// Where the cursor of a sale's line grid goes (ConfigurarCursorDetalle): on the same line, to the
    /// quantity of the product just chosen.
    /// </summary>
    public enum ColumnaDetalle
    {
        CantidadProducto = 1
    }
}
