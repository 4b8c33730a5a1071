/*
 * Holds a dashboard line: the dashboard, emission point, document, voucher and state ids, integer
 * counts, a voucher's date, numbers and party, display names, and a selection flag.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleDocumentoDashboard
    {
        public DetalleDocumentoDashboard() {}

        public int DetalleDocumentoDashboardId { get; set; }
        public int DashboardId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int Cantidad { get; set; }
        public int SinAutorizar { get; set; }
        /// <summary>
        /// An int like Cantidad and SinAutorizar, so it cannot hold fractions.
        /// </summary>
        public int Total { get; set; }
        public DateTime FechaEmision { get; set; }
        public string DocumentoNombre { get; set; }
        public string SerieNumero { get; set; }
        public string SerieNumeroReferencia { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public string PuntoEmisionNombre { get; set; }
        public string EstadoDocumentoNombre { get; set; }
        public bool Seleccionado { get; set; }
    }
}
