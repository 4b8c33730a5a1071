using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class CierreCajaResumenGastos {
	
	#region Propiedades del Modelo de Datos
	/// <summary>
	/// One summary line per expense group for a cash closing; Monto is the amount supplied for that
	/// group.
	/// </summary>
	public int GrupoGastoId { get; set; }
        public string NombreGrupoGasto { get; set; }
	public decimal Monto { get; set; }	
	#endregion
        
    }
}
