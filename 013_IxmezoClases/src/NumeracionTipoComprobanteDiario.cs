/*
 * Holds a Serie with Numero and MaximoNumero ints and a selection flag. No code here keeps Numero
 * at or below MaximoNumero.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class NumeracionTipoComprobanteDiario
	{
		public int NumeracionTipoComprobanteDiarioId { get; set; }
		public string NombreTipoComprobanteDiario { get; set; }
		public string Serie { get; set; }
		public int Numero { get; set; }
		public int MaximoNumero { get; set; }
		public bool Seleccionado { get; set; }
	}
}
