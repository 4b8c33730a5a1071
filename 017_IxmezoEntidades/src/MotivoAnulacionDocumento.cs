/*
 * A MotivoAnulacionDocumento entry holding just an id, Codigo and Nombre.
 */
namespace Ixmezo.Entidades
{
    public partial class MotivoAnulacionDocumento
    {
        public int MotivoAnulacionDocumentoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
