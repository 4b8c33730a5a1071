using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class Conversion {
	
	#region Propiedades del Modelo de Datos
	/// <summary>
	/// One conversion line with a factor, a value and three cost components.
	/// </summary>
	public int id { get; set; }
        public string Nombre { get; set; }
        public decimal Factor { get; set; }
        public decimal Valor { get; set; }
	public decimal CostoMateriaPrima { get; set; }
        public decimal CostoManoObra { get; set; }        
	public decimal CostoCostosIndirectos { get; set; }        
        /// <summary>
        /// CostoTotal is stored separately; it is not summed here from the raw material, labour and
        /// indirect costs.
        /// </summary>
        public decimal CostoTotal { get; set; }
	#endregion
        
    }
}
