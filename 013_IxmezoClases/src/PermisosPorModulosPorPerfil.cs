namespace Ixmezo.Clases
{
    /// <summary>
    /// A permission of a module granted to a profile, as the profile queries return it.
    /// </summary>
    public class PermisosPorModulosPorPerfil : Ixmezo.Entidades.Permiso_Modulo_Perfil
    {
        public bool Seleccionado { get; set; }
        public string CodigoPermiso { get; set; }
        public string NombrePerfil { get; set; }
    }
}
