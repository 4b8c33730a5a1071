namespace Ixmezo.Clases
{
    /// <summary>
    /// A module granted to a profile, as the profile queries return it.
    /// </summary>
    public class ModulosPorPerfil : Ixmezo.Entidades.Modulo_Perfil
    {
        /// <summary>
        /// The names the profile screens show in their grids.
        /// </summary>
        public string NombreModulo { get; set; }
        public string NombrePerfil { get; set; }
    }
}
