/*
 * Holds a Nutriente's AnalisisIndustrial and AnalisisComercial values for one formula. It has no
 * id of its own, only FormulaOrdenProduccionId and NutrienteId.
 */
namespace Ixmezo.Entidades
{
    public class DetalleNutrienteFormulaOrdenProduccion
    {
        public DetalleNutrienteFormulaOrdenProduccion() { }

        public int FormulaOrdenProduccionId { get; set; }
        public int NutrienteId { get; set; }
        public decimal AnalisisIndustrial { get; set; }
        public decimal AnalisisComercial { get; set; }
        public string TipoAnalisisComercial { get; set; }

    }
}
