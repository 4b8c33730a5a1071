		
/*
 * Describes one Pregunta inside a Cuestionario, with type, control, code, name and string
 * Parametros, Valor and Grafico fields; PreguntaPadreId can point to another Pregunta.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Pregunta
	{
        public Pregunta()
        {
        }
	
		public int PreguntaId { get; set; }
		public int CuestionarioId { get; set; }
		public string Tipo { get; set; }
		public string Control { get; set; }
		/// <summary>
		/// As a non-nullable int, PreguntaPadreId cannot be null; a new Pregunta starts with 0
		/// here.
		/// </summary>
		public int PreguntaPadreId { get; set; }
		public string Genero { get; set; }
		public string Codigo { get; set; }
		public string CodigoPregunta { get; set; }
		public string Nombre { get; set; }
		public string Parametros { get; set; }
		public string Valor { get; set; }
		public string Grafico { get; set; }
	}
}
