/*
 * Holds one proforma row as plain auto-implemented properties with no logic. Its members match the
 * order row one for one, and Seleccionado starts false.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesProforma {
	
	#region Propiedades del Modelo de Datos
        public int ProformaId { get; set; }
        public DateTime Fecha { get; set; }
	public DateTime FechaEmision { get; set; }
        /// <summary>
        /// SerieNumero is held as its own text, apart from Serie and the integer Numero.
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
        /// The amounts through Total are independent decimals that read zero until set, and they
        /// are not reconciled with each other here.
        /// </summary>
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
        public string Concepto { get; set; }
        public string Notas { get; set; }
	public bool Seleccionado { get; set; }
	#endregion
        
    }
}
