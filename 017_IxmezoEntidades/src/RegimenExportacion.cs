/*
 * Export regime catalog entry holding only an id, a code and a name.
 */
namespace Ixmezo.Entidades
{
    public partial class RegimenExportacion
    {
        public RegimenExportacion()
        {

        }

        public int RegimenExportacionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
