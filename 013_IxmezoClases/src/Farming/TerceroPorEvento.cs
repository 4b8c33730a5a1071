namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// A third party invited to an event, as the event queries return it.
    /// </summary>
    public class TerceroPorEvento : Ixmezo.Entidades.Farming.Tercero_Evento
    {
        public bool Seleccionado { get; set; }
    }
}
