namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// Rating of an event by a third party, as the event queries return it.
    /// </summary>
    public class CalificacionEvento : Ixmezo.Entidades.Farming.CalificacionEvento
    {
    }
}
