/*
 * Holds one voucher row with warehouse, movement reason and third-party names, as plain
 * auto-implemented properties with no logic or validation.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesOtrosEgresos {
	
	#region Propiedades del Modelo de Datos
        public int OtrosEgresosId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// SerieNumero is not built from Serie and Numero; each is set on its own.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
	public string NombreBodega { get; set; }
        public string NombreMotivoMovimientoInventario { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string Concepto { get; set; }
        /// <summary>
        /// Total is a decimal and Items is a whole-number count. Neither is derived from the other
        /// or from any detail lines here.
        /// </summary>
        public decimal Total { get; set; }
        public int Items { get; set; }
        public string Notas { get; set; }
	#endregion
        
    }
}
