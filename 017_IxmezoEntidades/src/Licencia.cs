		
/*
 * Holds a license record: an integer LicenciaId, a separate string ID, a name, and five Servicio_
 * string fields, one per service.
 */
namespace Ixmezo.Entidades
{
	public partial class Licencia
	{
		public int LicenciaId { get; set; }
		public string ID { get; set; }
		public string Nombre { get; set; }
		public string Servicio_Respaldos { get; set; }
		public string Servicio_Actualizaciones { get; set; }
		public string Servicio_Catastro_SRI { get; set; }
		public string Servicio_Registro_Civil { get; set; }
		public string Servicio_Publicacion_CE { get; set; }
	}
}
