namespace Ixmezo.Clases
{
    /// <summary>
    /// An activity of a production order, as the production queries return it.
    /// </summary>
    public class ActividadOrdenProduccionPorOrdenProduccion : Ixmezo.Entidades.ActividadOrdenProduccion_OrdenProduccion
    {
    }
}
