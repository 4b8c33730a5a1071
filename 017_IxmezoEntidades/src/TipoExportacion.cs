/*
 * Export type catalog entry holding only an id, a code and a name.
 */
namespace Ixmezo.Entidades
{
    public partial class TipoExportacion
    {
        public TipoExportacion()
        {
        }

        public int TipoExportacionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
