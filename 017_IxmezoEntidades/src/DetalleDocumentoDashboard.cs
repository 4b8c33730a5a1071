/*
 * One dashboard row holding a Cantidad and a Total for a DashboardId, PuntoEmisionId, DocumentoId
 * and EstadoDocumentoId.
 */
namespace Ixmezo.Entidades
{
    public class DetalleDocumentoDashboard
    {
        public DetalleDocumentoDashboard() { }

        public int DetalleDocumentoDashboardId { get; set; }
        public int DashboardId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int DocumentoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int Cantidad { get; set; }
        /// <summary>
        /// Total is an int, so a fractional amount must be converted before assignment and loses
        /// its decimals.
        /// </summary>
        public int Total { get; set; }
    }
}
