/*
 * Holds one purchase voucher row as plain auto-implemented properties with no logic or validation.
 * Every value is set from outside, including the Seleccionado flag, which starts false.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesCompraContabilizar {
	
	#region Propiedades del Modelo de Datos
        public int CompraId { get; set; } 
	public int DocumentoId { get; set; }
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }
        /// <summary>
        /// SerieNumero is a separate string from Serie and Numero, so changing either of those does
        /// not update it.
        /// </summary>
        public string SerieNumero { get; set; }
        public string AutorizacionReferencia { get; set; }
        public string SerieReferencia { get; set; }
        public string NumeroReferencia { get; set; }        
        public string Serie { get; set; }
        public int Numero { get; set; }	
	public string NombreEstadoDocumento { get; set; }	
	public string NombreDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
	/// <summary>
	/// NombreFormaPagoId is an int, not a string, and reads zero until it is set.
	/// </summary>
	public int NombreFormaPagoId { get; set; }
        public string NombreFormaPago { get; set; }
	public int FormaPagoDias { get; set; }	
	/// <summary>
	/// The amounts from Gravados through Total are independent fields, and none is recalculated
	/// from the others here.
	/// </summary>
	public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
        public string Concepto { get; set; }
	public string Notas { get; set; }
	public string Gasto { get; set; }
	public string Destino { get; set; }
	public string SuejtaRetencion { get; set; }
	public bool Seleccionado { get; set; }
	#endregion
        
    }
}
