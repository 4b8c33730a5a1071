/*
 * Holds one remission voucher row as plain auto-implemented properties with no logic. Transfer
 * start and end dates are separate values with no order enforced, and Seleccionado starts false.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesRemisiones {
	
	#region Propiedades del Modelo de Datos
        public int RemisionId { get; set; }
	public int EstadoDocumentoId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }	
	public DateTime FechaInicioTraslado { get; set; }	
        public DateTime FechaFinTraslado { get; set; }
        public string SerieNumero { get; set; }
        /// <summary>
        /// SerieNumero and SerieNumeroReferencia are text and are not built from Serie, Numero or
        /// any other member.
        /// </summary>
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
	/// <summary>
	/// Exportacion and Auditoria are strings, not boolean flags.
	/// </summary>
	public string Exportacion { get; set; }
	public string Auditoria { get; set; }
	/// <summary>
	/// DocumentoNombre and NombreDocumento are two distinct properties, and nothing keeps them
	/// equal.
	/// </summary>
	public string DocumentoNombre { get; set; }
	public bool Seleccionado { get; set; }
	#endregion
        
    }
}
