/*
 * Holds an Evento with a code, a name, a FechaDesde to FechaHasta date range and Teorico and
 * Practico strings; the class does not check that FechaDesde precedes FechaHasta.
 */
using System;
		
namespace Ixmezo.Entidades.Farming
{
	public partial class Evento
	{
        public Evento()
        {
        }
	
		public int EventoId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
		public System.DateTime FechaDesde { get; set; }
		public System.DateTime FechaHasta { get; set; }
		public string Teorico { get; set; }
		public string Practico { get; set; }
	}
}
