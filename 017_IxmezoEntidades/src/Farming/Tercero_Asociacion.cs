		
/*
 * Links a Tercero to an Asociacion through their integer IDs, with its own key.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Tercero_Asociacion
	{
        public Tercero_Asociacion()
        {
        }
	
		public int Tercero_AsociacionId { get; set; }
		public int TerceroId { get; set; }
		public int AsociacionId { get; set; }
	}
}
