/*
 * Keeps the numbering data of one Documento at one PuntoEmision: Autorizacion, Serie, Numero, and
 * the caducity and elaboration dates. ModuloId is stored without a navigation property.
 */
namespace Ixmezo.Entidades
{
    public partial class NumeracionDocumento
    {
        public int NumeracionDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int ModuloId { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaCaducidad { get; set; }
        public System.DateTime FechaElaboracion { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
    }
}
