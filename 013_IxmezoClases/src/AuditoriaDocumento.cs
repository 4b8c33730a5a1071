/*
 * Holds one audit row for a document as plain auto-implemented properties with no logic,
 * validation or derived values. Whatever fills or binds the object reads and writes each member
 * directly.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class AuditoriaDocumento {
	
	#region Propiedades del Modelo de Datos
	public string LocalIdentifier { get; set; }
	public int DocumentoId { get; set; }
	public int ComprobanteId { get; set; }
	public int EstadoDocumentoId { get; set; }
	/// <summary>
	/// Fecha and FechaDocumento are independent values, and either one stays at DateTime.MinValue
	/// until it is assigned.
	/// </summary>
	public DateTime Fecha { get; set; }
	public DateTime FechaDocumento { get; set; }
	public string NombreDocumento { get; set; }
	public string NumeroDocumento { get; set; }
	public string NombrePuntoEmision { get; set; }
	public string NombreEstadoDocumento { get; set; }
	public string NombreEquipo { get; set; }
        public string NombreUsuario { get; set; }
        public string NombrePerfil { get; set; }
	public string Motivo { get; set; }
        public decimal Monto { get; set; }
	#endregion
        
    }
}
