		
/*
 * Holds an Encuesta tied to a Cuestionario by CuestionarioId, with a Tabla string, a code and a
 * name.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Encuesta
	{
        public Encuesta()
        {
        }
	
		public int EncuestaId { get; set; }
		public int CuestionarioId { get; set; }
		public string Tabla { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
	}
}
