		
/*
 * Holds a Novedad record with an integer key, a code and a name.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class Novedad
	{
		public int NovedadId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }

        public Novedad()
        {
        }
	}
}
