/*
 * Records recommendations for a Tercero within an Encuesta, tied to a Novedad by ID, with the
 * Novedad's value held as a string and a Fecha.
 */
using System;
		
namespace Ixmezo.Entidades.Farming
{
	public partial class Recetario
	{
		public int RecetarioId { get; set; }
		public int EncuestaId { get; set; }
		public int TerceroId { get; set; }
		public int NovedadId { get; set; }
		public string ValorNovedad { get; set; }
		public string Recomendaciones { get; set; }
		public System.DateTime Fecha { get; set; }

        public Recetario()
        {
        }
	}
}
