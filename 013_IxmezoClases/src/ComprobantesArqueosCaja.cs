/*
 * Holds one cash count voucher row as plain auto-implemented properties with no logic. Unset
 * decimals read as zero and unset dates as DateTime.MinValue.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ComprobantesArqueosCaja {
	
	#region Propiedades del Modelo de Datos
        public int ArqueoCajaId { get; set; }
        public DateTime FechaEmision { get; set; }
        public int Numero { get; set; }
        public string NombreTercero { get; set; }
	public string NombreCaja { get; set; }
	public string NombreCuentaCorriente { get; set; }        
        public string Concepto { get; set; }
	public decimal SaldoAnterior { get; set; }
	public DateTime FechaDesde { get; set; }
	public DateTime FechaHasta { get; set; }
	/// <summary>
	/// SaldoActual, ValoresFisicos, Faltante and Sobrante are stored independently, and nothing
	/// here computes any of them from the others.
	/// </summary>
	public decimal SaldoActual { get; set; }
	public decimal ValoresFisicos { get; set; }
	public decimal Faltante { get; set; }
	public decimal Sobrante { get; set; }
	#endregion
        
    }
}
