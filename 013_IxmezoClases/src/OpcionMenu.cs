namespace Ixmezo.Clases
{
    /// <summary>
    /// The menu entry that opens a form: assembly file, type name and constructor parameters.
    /// </summary>
    public class OpcionMenu : Ixmezo.Entidades.Menu
    {
    }
}
