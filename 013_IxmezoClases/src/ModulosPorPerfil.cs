namespace Ixmezo.Clases
{
    /// <summary>
    /// A module granted to a profile, as the profile queries return it.
    /// </summary>
    public class ModulosPorPerfil : Ixmezo.Entidades.Modulo_Perfil
    {
    }
}
