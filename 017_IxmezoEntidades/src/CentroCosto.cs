/*
 * Cost-center record scoped to an establishment by EstablecimientoId, holding a code, a name and
 * string flags for state, type, purchases and sales.
 */
namespace Ixmezo.Entidades
{
    public partial class CentroCosto
    {
        public CentroCosto()
        {
        }
    
        public int EstablecimientoId { get; set; }
        public int CentroCostoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Estado { get; set; }
        public string Tipo { get; set; }
        public string Compras { get; set; }
        public string Ventas { get; set; }
    }
}
