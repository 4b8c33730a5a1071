/*
 * Records one state given to a document: which state, document, voucher id, emission point and
 * session, when, and the reason. It has references to the Documento, EstadoDocumento, PuntoEmision
 * and Sesion objects.
 */
namespace Ixmezo.Entidades
{
    using System;
    
    public class EstadoDocumento_Documento
    {
        public int EstadoDocumento_DocumentoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public int SesionId { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Motivo { get; set; }
    
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Sesion Sesion { get; set; }
    }
}
