/*
 * Warehouse record belonging to an establishment; PredeterminadaListaVenta is a string flag, not a
 * bool.
 */
namespace Ixmezo.Entidades
{
    public partial class Bodega
    {
        public Bodega()
        {
        }

        public int BodegaId { get; set; }
        public int EstablecimientoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string PredeterminadaListaVenta { get; set; }
    }
}
