namespace Ixmezo.Clases.Farming
{
    /// <summary>
    /// A third party in an association, as the association queries return it.
    /// </summary>
    public class TerceroPorAsociacion : Ixmezo.Entidades.Farming.Tercero_Asociacion
    {
        public bool Seleccionado { get; set; }
    }
}
