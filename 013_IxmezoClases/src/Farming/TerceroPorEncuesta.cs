namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// A third party in a survey, as the survey queries return it.
    /// </summary>
    public class TerceroPorEncuesta : Ixmezo.Entidades.Farming.Tercero_Encuesta
    {
        public bool Seleccionado { get; set; }
    }
}
