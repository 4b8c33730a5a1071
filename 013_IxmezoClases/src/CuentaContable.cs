/*
 * Holds an account id together with its Codigo and Nombre strings.
 */
namespace Ixmezo.Clases
{
	public class CuentaContable
	{
		public int CuentaContableId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
	}
}
