namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// The stored answers to one question of a survey.
    /// </summary>
    public class DatosPregunta
    {
    }
}
