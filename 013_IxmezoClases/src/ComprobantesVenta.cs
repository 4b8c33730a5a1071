/*
 * Holds one sales voucher row as plain auto-implemented properties with no logic or validation. It
 * ends with a group of members whose names end in Transformacion. Unset strings read null, numbers
 * zero and dates DateTime.MinValue.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesVenta {
	
	#region Propiedades del Modelo de Datos
        public int VentaId { get; set; }        
	public int EstadoDocumentoId { get; set; }
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }        
	public string Autorizacion { get; set; }
	/// <summary>
	/// SerieNumero is text kept apart from Serie and Numero and is not rebuilt when they change.
	/// </summary>
	public string SerieNumero { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public string NombreFormaPago { get; set; }
        public string Referencia { get; set; }
	/// <summary>
	/// Exterior, Exportacion and Reembolso are strings, so any marker they carry is text rather
	/// than a bool.
	/// </summary>
	public string Exterior { get; set; }
        public string Exportacion { get; set; }
        public string Reembolso { get; set; }	
        /// <summary>
        /// None of the amounts, including ICE, Total and TotalCostos, is computed from another
        /// here.
        /// </summary>
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }
        public decimal Total { get; set; }
        public decimal TotalCostos { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
	public bool Seleccionado { get; set; }
	public string Auditoria { get; set; }
	public string DocumentoNombre { get; set; }
        /// <summary>
        /// The Transformacion members are independent of the sale's own date and amounts. An unset
        /// date reads DateTime.MinValue and an unset quantity reads zero.
        /// </summary>
        public DateTime FechaEmisionTransformacion { get; set; }
        public decimal CantidadTransformacion { get; set; }
        public string ConceptoTransformacion { get; set; }
        public string CodigoProductoTransformacion { get; set; }
        #endregion
        
    }
}
