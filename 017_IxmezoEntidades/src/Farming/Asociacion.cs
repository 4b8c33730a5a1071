		
/*
 * Holds an Asociacion record with an integer key, a code, a name and free-form notes.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Asociacion
	{
        public Asociacion()
        {
        }
	
		public int AsociacionId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
		public string Notas { get; set; }
	}
}
