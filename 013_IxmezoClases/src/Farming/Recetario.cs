namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// A recipe book entry, as the recipe queries return it.
    /// </summary>
    public class Recetario : Ixmezo.Entidades.Farming.Recetario
    {
    }
}
