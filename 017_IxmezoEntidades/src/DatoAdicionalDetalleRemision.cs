/*
 * Plain data holder for extra text on a remission detail line. It is tied to that line by
 * DetalleRemisionId and has three free text fields and an empty constructor.
 */
namespace Ixmezo.Entidades
{
    public partial class DatoAdicionalDetalleRemision
    {
        public DatoAdicionalDetalleRemision()
        {
        }

        public int DatoAdicionalDetalleRemisionId { get; set; }
        public int DetalleRemisionId { get; set; }
        public string Descripcion { get; set; }
        public string Campo1 { get; set; }
        public string Campo2 { get; set; }
        public string Campo3 { get; set; }
    }
}
