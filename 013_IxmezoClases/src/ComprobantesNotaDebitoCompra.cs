/*
 * Holds one purchase debit note row as plain auto-implemented properties with no logic. It carries
 * the same amounts as the purchase credit note row, plus a Seleccionado flag that starts false.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesNotaDebitoCompra {
	
	#region Propiedades del Modelo de Datos
        public int NotaDebitoCompraId { get; set; }
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }
        /// <summary>
        /// SerieNumero is held apart from Serie and Numero and is not kept in step with them.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string IdentificacionTercero { get; set; }
	public string NombreEstadoDocumento { get; set; }
        public string NombreTercero { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Total is declared before its component amounts. Like them, it is stored independently
        /// and never recalculated.
        /// </summary>
        public decimal Total { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
	public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
	/// <summary>
	/// The reference values, Destino and SujetaRetencion are plain strings with no format enforced.
	/// </summary>
	public string AutorizacionReferencia { get; set; }
        public string SerieReferencia { get; set; }
        public string NumeroReferencia { get; set; }
	public string Destino { get; set; }
	public string SujetaRetencion { get; set; }
	public bool Seleccionado { get; set; }
	#endregion
        
    }
}
