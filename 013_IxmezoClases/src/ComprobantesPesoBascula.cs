/*
 * Holds one weighing voucher row as plain auto-implemented properties with no logic or validation.
 * Entry and exit times are separate DateTime values, and no order between them is enforced.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesPesoBascula {
	
	#region Propiedades del Modelo de Datos
	public int PesoBasculaId { get; set; }
	public DateTime Fecha { get; set; }
	public DateTime FechaEntrada { get; set; }
	public DateTime FechaSalida { get; set; }
        public string Serie { get; set; }
	public int Numero { get; set; }
        public string SerieNumero { get; set; }        
	public string TipoMovimiento { get; set; }
	public string TipoPeso { get; set; }
	public string IdentificacionTercero { get; set; }
	public string NombreTercero { get; set; }
	public string IdentificacionTransportista { get; set; }
	public string NombreTransportista { get; set; }
	public string Placa { get; set; }
	public string CodigoProducto { get; set; }
	public string NombreProducto { get; set; }
	public string ProcesoNombre { get; set; }
	public string EstadoDocumentoNombre { get; set; }
        /// <summary>
        /// PesoBruto, Tara, PesoNeto and Quintales are stored independently, so PesoNeto is not
        /// computed from PesoBruto and Tara here.
        /// </summary>
        public decimal PesoBruto { get; set; }
        public decimal Tara { get; set; }
        public decimal PesoNeto { get; set; }
        public decimal Quintales { get; set; }
	/// <summary>
	/// The two percentages are plain decimals with no range check, so values below zero or above
	/// one hundred are accepted.
	/// </summary>
	public decimal PorcentajeImpurezas { get; set; }
        public decimal PorcentajeHumedad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public string Notas { get; set; }
	#endregion
        
    }
}
