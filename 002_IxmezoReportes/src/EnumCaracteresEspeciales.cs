namespace Ixmezo.Reportes
{
    /// <summary>
    /// Control characters of the raw printer commands: line feed, form feed and escape.
    /// </summary>
    public enum EnumCaracteresEspeciales
    {
        Salto = 10,
        Pagina = 12,
        Escape = 27
    }
}
