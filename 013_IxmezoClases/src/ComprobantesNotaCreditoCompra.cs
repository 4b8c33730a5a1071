/*
 * Holds one purchase credit note row as plain auto-implemented properties with no logic or
 * validation. Unset strings read null, numbers read zero and dates read DateTime.MinValue.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesNotaCreditoCompra {
	
	#region Propiedades del Modelo de Datos
        public int NotaCreditoCompraId { get; set; }
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }
        /// <summary>
        /// SerieNumero is its own string and is not built from Serie and Numero.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Autorizacion { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// The three reference values are strings, so any number they carry is kept as text without
        /// parsing.
        /// </summary>
        public string AutorizacionReferencia { get; set; }
        public string SerieReferencia { get; set; }
        public string NumeroReferencia { get; set; }
	public string NombreEstadoDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// The amount fields through Total are stored one by one, and no total is computed from its
        /// parts here.
        /// </summary>
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal Excentos { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }	
        public string Destino { get; set; }
	public string SujetaRetencion { get; set; }
	#endregion
        
    }
}
