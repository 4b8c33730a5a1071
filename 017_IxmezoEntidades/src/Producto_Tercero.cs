/*
 * Pairs a ProductoId with a TerceroId and carries a Codigo for that pairing.
 */
namespace Ixmezo.Entidades
{
    public class Producto_Tercero
    {
        public int Producto_TerceroId { get; set; }
        public int ProductoId { get; set; }
        public int TerceroId { get; set; }
        /// <summary>
        /// Codigo has no initializer, so it is null until set.
        /// </summary>
        public string Codigo { get; set; }
    }
}
