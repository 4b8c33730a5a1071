/*
 * Carries one sales audit row with export and shipping details as settable properties and no
 * logic. Each value stays as assigned, and unset ones keep their type defaults.
 */
using System;

namespace Ixmezo.Reportes.Clases.Ventas {
    public class DatosVentasAuditoria {
        public Int32 VentaId { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public DateTime VentaFechaEmision { get; set; }
        public DateTime VentaFechaEmbarque { get; set; }
        public string VentaSerie { get; set; }
        /// <summary>
        /// VentaNumero is a string here, so any text is accepted and no numeric range applies.
        /// </summary>
        public string VentaNumero { get; set; }
        public string VentaSerieNumero { get; set; }
        public string VentaNumeroDAE { get; set; }
        public string VentaAutorizacion { get; set; }
        public string VentaClaveAcceso { get; set; }
        public string TerceroIdentificacion { get; set; }
        public string TerceroNombre { get; set; }
        public decimal DetalleVentaTotal { get; set; }
        public string VentaNumeroContrato { get; set; }
        public string VentaLote { get; set; }
        public string VentaNumerosContenedores { get; set; }
        public string VentaPuertoDestino { get; set; }
        public string Exportacion { get; set; }
        public string VentaGuiaEmbarque { get; set; }
        public string VentaNumeroCertificadoOrigen { get; set; }
        public string VentaNombreNaviera { get; set; }
        public string VentaNombreVapor { get; set; }
        public string ProductoNombre { get; set; }
        /// <summary>
        /// VentaTotal, NotaCreditoVentaTotal and VentaTotalNeto are stored separately, and nothing
        /// here subtracts one from another to keep them consistent.
        /// </summary>
        public decimal VentaTotal { get; set; }
        public decimal NotaCreditoVentaTotal { get; set; }
        public decimal VentaTotalNeto { get; set; }
        public decimal VentaCantidad { get; set; }
        public decimal VentaPrecioUnitario { get; set; }
        /// <summary>
        /// Quantity, tonnes and sacks are independent decimals, and no conversion between them
        /// happens here.
        /// </summary>
        public decimal VentaNumeroToneladas { get; set; }
        public decimal VentaNumeroSacos { get; set; }
    }
}
