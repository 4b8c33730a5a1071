/*
 * Links one ProductoId to one TerceroId with a Codigo, carrying copied product and tercero codes
 * and names; nothing here checks those copies against the ids.
 */
namespace Ixmezo.Clases
{
    public class Producto_Tercero
    {
        public int Producto_TerceroId { get; set; }
        public int ProductoId { get; set; }
        public int TerceroId { get; set; }
        public string Codigo { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoNombre { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
    }
}
