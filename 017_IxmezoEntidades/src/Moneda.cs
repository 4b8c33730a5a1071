/*
 * A Moneda with a long id, Codigo and Nombre.
 */
namespace Ixmezo.Entidades
{
    public partial class Moneda
    {
        public long MonedaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
