/*
 * Catalog of additional-data kinds for sales, each with a code and a name.
 */
namespace Ixmezo.Entidades
{
    public partial class DatoAdicionalVenta
    {
        public DatoAdicionalVenta()
        {
        }

        public int DatoAdicionalVentaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
