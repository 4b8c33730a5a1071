/*
 * Holds one journal voucher row as plain auto-implemented properties with no logic. Seleccionado
 * starts false.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesLibroDiario {
	
	#region Propiedades del Modelo de Datos
        public int LibroDiarioId { get; set; }
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }
	/// <summary>
	/// The state id and its name are separate values, and nothing here keeps them consistent with
	/// each other.
	/// </summary>
	public int EstadoDocumentoId { get; set; }
	public string NombreEstadoDocumento { get; set; }
	public string NombreTipoComprobanteDiario { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
	public string NumeroTipoComprobante { get; set; }
	/// <summary>
	/// Monto is a single decimal that is never recalculated here and reads zero until it is set.
	/// </summary>
	public decimal Monto { get; set; }        
        public string Referencia { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
	public bool Seleccionado { get; set; }
	#endregion
        
    }
}
