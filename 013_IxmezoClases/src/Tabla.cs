namespace Ixmezo.Clases
{
    /// <summary>
    /// The table an attached file belongs to; SIN_TABLA when it belongs to none.
    /// </summary>
    public enum Tabla
    {
        SIN_TABLA
    }
}
