namespace Ixmezo.Clases
{
    /// <summary>
    /// A permission that belongs to a module, as the module queries return it.
    /// </summary>
    public class PermisosPorModulo : Ixmezo.Entidades.Permiso_Modulo
    {
    }
}
