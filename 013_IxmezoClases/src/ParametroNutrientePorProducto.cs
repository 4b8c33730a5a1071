/*
 * Links one product to one nutrient parameter by key, along with the parameter's code and name.
 * Maximo, Minimo and Valor are stored as strings, not numbers.
 */
namespace Ixmezo.Clases
{
    public class ParametroNutrientePorProducto
    {
        public int ParametroNutriente_ProductoId { get; set; }

        public int ProductoId { get; set; }

        public int ParametroNutrienteId { get; set; }

        public string ParametroNutrienteCodigo { get; set; }

        public string ParametroNutrienteNombre { get; set; }

        public string Maximo { get; set; }

        public string Minimo { get; set; }

        public string Valor { get; set; }
    }
}
