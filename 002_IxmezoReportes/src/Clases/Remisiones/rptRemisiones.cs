/*
 * Declares three classes made only of properties: two remission listing rows and one remission
 * voucher. None has logic or a constructor, so every value stays at its default (0, null, false or
 * DateTime.MinValue) until set. Both listing classes share the same header fields and a
 * Seleccionado flag. rptRemisionesPorProductosPorFecha adds product fields and stores quantity and
 * packages as text. ComprobanteRemision holds one product line with a decimal Cantidad, plus the
 * fields for the receiver, the carrier and export shipment.
 */
using System;


namespace Ixmezo.Reportes.Clases.Remisiones
{
    public class rptRemisionesPorProductosPorFecha
    {

        public int RemisionId { get; set; }
        /// <summary>
        /// FechaDesde and FechaHasta travel on each row beside the remission's own dates. Nothing
        /// keeps FechaInicioTraslado before FechaFinTraslado, or any date inside the range.
        /// </summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaInicioTraslado { get; set; }
        public DateTime FechaFinTraslado { get; set; }
        /// <summary>
        /// SerieNumero is a separate string from Serie and the int Numero, so it is not kept in
        /// step when either of them changes.
        /// </summary>
        public string SerieNumero { get; set; }
        public string SerieNumeroReferencia { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Autorizacion { get; set; }
        public string NombreDocumento { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public string NombreMotivoMovimientoInventario { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreTransportista { get; set; }
        public string PlacaTransportista { get; set; }
        public string Exportacion { get; set; }
        /// <summary>
        /// Cantidad and Bultos are strings here, unlike the decimal Cantidad in
        /// ComprobanteRemision, so summing them needs parsing.
        /// </summary>
        public string Cantidad { get; set; }
        public string Bultos { get; set; }

        public string CodigoProducto { get; set; }

        public string NombreProducto { get; set; }

        /// <summary>
        /// Seleccionado defaults to false, so a new row starts unselected.
        /// </summary>
        public bool Seleccionado { get; set; }
    }

    public class rptRemisionesPorFecha
    {
        public int RemisionId { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaInicioTraslado { get; set; }
        public DateTime FechaFinTraslado { get; set; }
        public string SerieNumero { get; set; }
        public string SerieNumeroReferencia { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Autorizacion { get; set; }
        public string NombreDocumento { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public string NombreMotivoMovimientoInventario { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreTransportista { get; set; }
        public string PlacaTransportista { get; set; }
        public string Exportacion { get; set; }

        public bool Seleccionado { get; set; }

    }

    public class ComprobanteRemision
    {
        public int RemisionId { get; set; }

        public DateTime FechaInicioTraslado { get; set; }
        public DateTime FechaFinTraslado { get; set; }
        public DateTime FechaEmision { get; set; }

        public string Serie { get; set; }
        public int Numero { get; set; }
        public string ClaveAcceso { get; set; }

        public string ComprobanteVenta { get; set; }
        public string AutorizacionVenta { get; set; }
        public string NumeroVenta { get; set; }
        /// <summary>
        /// The sale reference fields, its emission date included, are strings, while the
        /// remission's own dates are DateTime.
        /// </summary>
        public string FechaEmisionVenta { get; set; }

        public string PuntoPartidaTraslado { get; set; }
        public string PuntoLlegadaTraslado { get; set; }

        public string NombreDestinatario { get; set; }
        public string IdentificacionDestinatario { get; set; }
        public string DireccionDestinatario { get; set; }

        public string NombreTransportista { get; set; }
        public string IdentificacionTransportista { get; set; }
        public string DireccionTransportista { get; set; }
        public string PlacaTransportista { get; set; }

        /// <summary>
        /// Cantidad and NumeroBultos are decimals while Bulto is a string, and nothing links
        /// NumeroBultos to Bulto.
        /// </summary>
        public decimal Cantidad { get; set; }
        public string Bulto { get; set; }

        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }

        public string Notas { get; set; }

        public string NombreMotivoMovimientoInventario { get; set; }

        public string DeclaracionAduaneraExportacion { get; set; }

        public string PaisDestino { get; set; }

        public string PuertoEmbarque { get; set; }
        public string PuertoDestino { get; set; }

        public string NombreVapor { get; set; }

        public string NombreNaviera { get; set; }

        public string NumeroLote { get; set; }

        public string Sello { get; set; }

        public string Contenedor { get; set; }

        public decimal NumeroBultos { get; set; }

        /// <summary>
        /// FechaEmbarque is non-nullable, so a remission without shipment data reads
        /// DateTime.MinValue here.
        /// </summary>
        public DateTime FechaEmbarque { get; set; }

    }
}
