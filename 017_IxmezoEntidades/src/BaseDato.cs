		
/*
 * Holds one database record: an integer key, a name and two string-typed status fields.
 */
namespace Ixmezo.Entidades
{
	public partial class BaseDato
	{
		public int BaseDatoId { get; set; }
		public string Nombre { get; set; }
		public string Activa { get; set; }
		public string Bloqueada { get; set; }
	}
}
