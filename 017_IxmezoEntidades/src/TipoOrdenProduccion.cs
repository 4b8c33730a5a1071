/*
 * Production order type catalog entry with a code, name, notes, a string Activo flag and an
 * integer Numero. TipoProducto holds the product scope code documented on it.
 */
namespace Ixmezo.Entidades
{
    public partial class TipoOrdenProduccion
    {
        public TipoOrdenProduccion()
        {
        }

        public int TipoOrdenProduccionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// T=Todos, V=Ventas, P=Produccion
        /// </summary>
        public string TipoProducto { get; set; }
        public string Notas { get; set; }
        public string Activo { get; set; }
        public int Numero { get; set; }
    }
}
