namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// A questionnaire, as the survey queries return it.
    /// </summary>
    public class Cuestionario : Ixmezo.Entidades.Farming.Cuestionario
    {
    }
}
