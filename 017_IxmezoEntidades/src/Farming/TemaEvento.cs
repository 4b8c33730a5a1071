		
/*
 * Holds a TemaEvento record with an integer key, a code and a name.
 */
namespace Ixmezo.Entidades.Farming
{
	public partial class TemaEvento
	{
		public int TemaEventoId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }

        public TemaEvento()
        {
        }
	}
}
