namespace Ixmezo.Clases
{
    /// <summary>
    /// A permission as the permission queries return it.
    /// </summary>
    public class Permiso : Ixmezo.Entidades.Permiso
    {
    }
}
