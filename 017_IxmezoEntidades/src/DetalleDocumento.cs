/*
 * Holds one entry of a document as a Codigo, a Nombre and an int Indice, with a navigation back to
 * the document.
 */
namespace Ixmezo.Entidades
{
    public class DetalleDocumento
    {
        public int DetalleDocumentoId { get; set; }
        public int DocumentoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public int Indice { get; set; }
        public virtual Documento Documento { get; set; }
    }
}
