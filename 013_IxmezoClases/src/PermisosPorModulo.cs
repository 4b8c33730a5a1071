namespace Ixmezo.Clases
{
    /// <summary>
    /// A permission that belongs to a module, as the module queries return it.
    /// </summary>
    public class PermisosPorModulo : Ixmezo.Entidades.Permiso_Modulo
    {
        /// <summary>
        /// The permission's code and system flag, which the module screen shows.
        /// </summary>
        public string Codigo { get; set; }
        public string Sistema { get; set; }
    }
}
