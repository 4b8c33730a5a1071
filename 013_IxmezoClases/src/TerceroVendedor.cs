namespace Ixmezo.Clases
{
    /// <summary>
    /// A seller, as the seller queries return it.
    /// </summary>
    public class TerceroVendedor : Ixmezo.Entidades.TerceroVendedor
    {
        /// <summary>
        /// The seller's name, which the seller lists show.
        /// </summary>
        public string Nombre { get; set; }
    }
}
