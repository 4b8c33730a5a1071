/*
 * Holds one expense voucher row as plain auto-implemented properties with no logic or validation.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesGasto {
	
	#region Propiedades del Modelo de Datos
        public int GastoId { get; set; }
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }
	/// <summary>
	/// SerieNumero is stored apart from Serie and Numero and is not rebuilt when they change.
	/// </summary>
	public string SerieNumero { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
	public string NombreEstadoDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
	/// <summary>
	/// Descuento, Subtotal, IVA and Total are stored independently and are not derived from each
	/// other.
	/// </summary>
	public decimal Descuento { get; set; }
	public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
	public decimal Total { get; set; }
        public string Concepto { get; set; }
	public string Notas { get; set; }
	#endregion
        
    }
}
