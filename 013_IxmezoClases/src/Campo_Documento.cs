using System.Windows.Forms;


namespace Ixmezo.Clases {
    /// <summary>
    /// Clase para construir el modelo de datos de la vista apropiada
    /// </summary>
    public class Campo_Documento {
	
	#region Propiedades del Modelo de Datos
	/// <summary>
	/// Link row between a field and a document, carrying both ids and the field's code and name for
	/// display.
	/// </summary>
	public int Campo_DocumentoId { get; set; }
        public int CampoId { get; set; }
        public int DocumentoId { get; set; }
        public string CodigoCampo { get; set; }
        public string NombreCampo { get; set; }
	#endregion
        
    }
}
