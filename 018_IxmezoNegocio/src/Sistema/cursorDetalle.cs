namespace Ixmezo.Negocio.Sistema
{
    /// <summary>
    /// Where the cursor of a detail grid goes after a line is filled (ConfigurarCursorDetalle): 1
    /// after a product is assigned.
    /// </summary>
    public enum cursorDetalle
    {
        PrimerItem = 1
    }
}
