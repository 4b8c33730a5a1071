		
/*
 * Holds a Cuestionario record with an integer key, a code and a name.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Cuestionario
	{
        public Cuestionario()
        {
        }
	
		public int CuestionarioId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
	}
}
