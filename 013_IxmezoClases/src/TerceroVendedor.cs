namespace Ixmezo.Clases
{
    /// <summary>
    /// A seller, as the seller queries return it.
    /// </summary>
    public class TerceroVendedor : Ixmezo.Entidades.TerceroVendedor
    {
    }
}
