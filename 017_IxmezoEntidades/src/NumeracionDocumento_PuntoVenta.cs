/*
 * Holds the same numbering fields as NumeracionDocumento, but keyed to a PuntoVenta instead of a
 * PuntoEmision. It uses a long id and has no ModuloId.
 */
namespace Ixmezo.Entidades
{
    public partial class NumeracionDocumento_PuntoVenta
    {
        public long NumeracionDocumento_PuntoVentaId { get; set; }
        public int PuntoVentaId { get; set; }
        public int DocumentoId { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaCaducidad { get; set; }
        public System.DateTime FechaElaboracion { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual PuntoVenta PuntoVenta { get; set; }
    }
}
