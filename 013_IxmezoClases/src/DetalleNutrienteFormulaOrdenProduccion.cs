/*
 * Holds a NutrienteId, code, name, two decimal analysis values and a string TipoAnalisisComercial.
 * The empty constructor sets nothing.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleNutrienteFormulaOrdenProduccion
	{
		public DetalleNutrienteFormulaOrdenProduccion()
		{
			
		}
		public int NutrienteId { get; set; }
		public string Codigo { get; set; }
		public string Nombre { get; set; }
		public decimal AnalisisIndustrial { get; set; }
		public decimal AnalisisComercial { get; set; }
		public string TipoAnalisisComercial { get; set; }
	}
}
