using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class ConsultaTurnosVenta {
	
	#region Propiedades del Modelo de Datos
        /// <summary>
        /// Row model for sales shifts; Estado is a free string, and FechaHasta is not checked
        /// against FechaDesde.
        /// </summary>
        public int TurnoVentaId { get; set; }
        public int Numero { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public string CodigoPuntoVenta { get; set; }
	public string NombrePuntoVenta { get; set; }
        public string Estado { get; set; }
	#endregion
        
    }
}
