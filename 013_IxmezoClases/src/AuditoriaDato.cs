using System;

using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class AuditoriaDato {
	
	#region Propiedades del Modelo de Datos
	/// <summary>
	/// Audit row for one data change, giving the table, user, machine and action as plain strings.
	/// </summary>
	public int AuditoriaDatoId { get; set; }
	public DateTime Fecha { get; set; }
	public string CodigoTransaccion { get; set; }
	public string NombreTransaccion { get; set; }
	public string Tabla { get; set; }
        public string Usuario { get; set; }
        public string Equipo { get; set; }
        public string Accion { get; set; }
	#endregion
        
    }
}
