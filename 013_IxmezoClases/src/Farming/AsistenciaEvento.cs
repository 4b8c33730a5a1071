namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// Attendance of a third party at an event, as the event queries return it.
    /// </summary>
    public class AsistenciaEvento : Ixmezo.Entidades.Farming.AsistenciaEvento
    {
    }
}
