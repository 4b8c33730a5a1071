/*
 * Voided numbering for a document type at an issue point within a module. A single record covers
 * the whole range from NumeroDesde to NumeroHasta under one authorization, with the date it was
 * voided.
 */
using System;

namespace Ixmezo.Entidades
{
    public class NumeracionDocumentoAnulado
    {
        public int NumeracionDocumentoAnuladoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int ModuloId { get; set; }
        public string Autorizacion { get; set; }
        public int NumeroDesde { get; set; }
        public int NumeroHasta { get; set; }
        public DateTime FechaAnulacion { get; set; }

        public virtual Documento Documento { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
    }
}
