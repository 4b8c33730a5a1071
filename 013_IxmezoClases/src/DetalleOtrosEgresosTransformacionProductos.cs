/*
 * Holds one detail row carrying TransformacionProductoId, DetalleOtrosEgresosId and three voucher
 * number strings, as plain auto-implemented properties with no logic. Seleccionado starts false.
 */
using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    #region DetalleOtrosEgresosTransformacionProductos
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class DetalleOtrosEgresosTransformacionProductos {
	
	#region Propiedades del Modelo de Datos
	public int TransformacionProductoId { get; set; }
	public int DetalleOtrosEgresosId { get; set; }
	public DateTime FechaEmision { get; set; }
	public string Serie { get; set; }
	public int Numero { get; set; }
        public string SerieNumeroOtrosEgresos { get; set; }
        public string SerieNumeroOtrosIngresos { get; set; }
        public string SerieNumeroVenta { get; set; }
        /// <summary>
        /// Cantidad, CostoUnitario, CostoPromedio, Total and TotalTransformacion are stored
        /// independently, so Total is not computed as quantity times cost here.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
	public decimal CostoPromedio { get; set; }
	public decimal Total { get; set; }
        public decimal TotalTransformacion { get; set; }
        public bool Seleccionado { get; set; }
	#endregion
        
    }
    #endregion
}
