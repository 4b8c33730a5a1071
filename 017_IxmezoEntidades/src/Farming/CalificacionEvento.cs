		
/*
 * Stores one decimal Calificacion placed by three IDs together: an Evento, a Tercero and a
 * TemaEvento.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class CalificacionEvento
	{
        public CalificacionEvento()
        {
        }
	
		public int CalificacionEventoId { get; set; }
		public int EventoId { get; set; }
		public int TerceroId { get; set; }
		public int TemaEventoId { get; set; }
		public decimal Calificacion { get; set; }
	}
}
