/*
 * Holds one tax withholding voucher row as plain auto-implemented properties with no logic.
 * Seleccionado and ExisteCompra both start false until set.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesRetencionesImpuesto {
	
	#region Propiedades del Modelo de Datos
	public int RetencionImpuestoId { get; set; }
	public int EstadoDocumentoId { get; set; }		
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }        
        public string Serie { get; set; }
        public int Numero { get; set; }
	public string NombreDocumento { get; set; }
	public string NombreEstadoDocumento { get; set; }
	/// <summary>
	/// SerieNumero and the reference values are strings kept apart from Serie and Numero.
	/// </summary>
	public string SerieNumero { get; set; }
        public string SerieReferencia { get; set; }
        public string NumeroReferencia { get; set; }
        public string Autorizacion { get; set; }
        public string AutorizacionReferencia { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
	/// <summary>
	/// TotalRetencionIVA, TotalRetencionImpuestoRenta and Total are stored separately, and Total is
	/// not summed from the other two here.
	/// </summary>
	public decimal TotalRetencionIVA { get; set; }
        public decimal TotalRetencionImpuestoRenta { get; set; }
	public decimal Total { get; set; }	
	/// <summary>
	/// DocumentoNombre sits beside NombreDocumento as a second, unrelated property.
	/// </summary>
	public string DocumentoNombre { get; set; }
	public bool Seleccionado { get; set; }
	public string Auditoria { get; set; }
	public bool ExisteCompra { get; set; }
	#endregion
        
    }
}
