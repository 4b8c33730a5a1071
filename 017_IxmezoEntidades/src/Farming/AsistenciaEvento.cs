		
/*
 * Records one attendance entry that links an Evento and a Tercero by their integer IDs, with an
 * integer Asistencia value.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class AsistenciaEvento
	{
        public AsistenciaEvento()
        {
        }
	
		public int AsistenciaEventoId { get; set; }
		public int EventoId { get; set; }
		public int TerceroId { get; set; }
		public int Asistencia { get; set; }
	}
}
