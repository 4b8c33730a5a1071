		
/*
 * Links a Tercero to an Encuesta through their integer IDs, with its own key.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Tercero_Encuesta
	{
        public Tercero_Encuesta()
        {
        }
	
		public int Tercero_EncuestaId { get; set; }
		public int TerceroId { get; set; }
		public int EncuestaId { get; set; }
	}
}
