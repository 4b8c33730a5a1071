		
/*
 * Links a Tercero to an Evento through their integer IDs, with its own key.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Tercero_Evento
	{
        public Tercero_Evento()
        {
        }
	
		public int Tercero_EventoId { get; set; }
		public int TerceroId { get; set; }
		public int EventoId { get; set; }
	}
}
