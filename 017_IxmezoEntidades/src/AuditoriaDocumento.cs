/*
 * Audit entry for one document. It records the document type, issue point and voucher involved,
 * the document state reached, the session that acted, and when and why it happened, plus an
 * Archivo string.
 */
using System;

namespace Ixmezo.Entidades
{
    public class AuditoriaDocumento
    {
        public int AuditoriaDocumentoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public int SesionId { get; set; }
        public DateTime Fecha { get; set; }
        public string Motivo { get; set; }
        public string Archivo { get; set; }

        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Sesion Sesion { get; set; }
    }
}
