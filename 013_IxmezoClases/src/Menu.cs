namespace Ixmezo.Clases
{
    /// <summary>
    /// Menu entry as the menu queries return it, with the code of its permission.
    /// </summary>
    public class Menu : Ixmezo.Entidades.Menu
    {
        public string CodigoPermiso { get; set; }
    }
}
