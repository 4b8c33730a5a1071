/*
 * Value of one DatoAdicionalVenta kind for one sale, kept as free text in Dato.
 */
namespace Ixmezo.Entidades
{
    public partial class DetalleDatoAdicionalVenta
    {
        public DetalleDatoAdicionalVenta()
        {
        }
    
        public int DetalleDatoAdicionalVentaId { get; set; }
        public int VentaId { get; set; }
        public int DatoAdicionalVentaId { get; set; }
        public string Dato { get; set; }
    }
}
