/*
 * Header of a transfer document. It holds the emission point, warehouse, document, state,
 * inventory movement reason, Tercero and carrier, all by id only. It also carries transfer start
 * and end dates and places, the issue date, an authorization and access key, series and number,
 * and recipient, plate, seal and container details. The constructor sets nothing, and no line
 * collection is declared here.
 */
using System;

namespace Ixmezo.Entidades
{
    public class Remision
    {
        public Remision()
        {
        }

        #region Campos
        public int RemisionId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int BodegaId { get; set; }
        public int DocumentoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int MotivoMovimientoInventarioId { get; set; }
        public int TerceroId { get; set; }
        public int TransportistaId { get; set; }
        /// <summary>
        /// Both transfer dates are plain DateTime values, and nothing here keeps
        /// FechaInicioTraslado before FechaFinTraslado.
        /// </summary>
        public DateTime FechaInicioTraslado { get; set; }
        public DateTime FechaFinTraslado { get; set; }
        public string PuntoPartidaTraslado { get; set; }
        public string PuntoLlegadaTraslado { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Autorizacion { get; set; } //Nro. de Autorizacion SRI
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Referencia { get; set; }
        public string DireccionDestinatario { get; set; }
        public string PlacaTransportista { get; set; }
        public string Notas { get; set; }
        public string ClaveAcceso { get; set; }
        public string Exportacion { get; set; }
        public string Sello { get; set; }
        public string Contenedor { get; set; }
        #endregion Campos
    }
}
