		
/*
 * Holds a TipoPregunta record with a code, a name and a string of Parametros.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class TipoPregunta
	{
        public TipoPregunta()
        {
        }
	
		public int TipoPreguntaId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
		public string Parametros { get; set; }
	}
}
