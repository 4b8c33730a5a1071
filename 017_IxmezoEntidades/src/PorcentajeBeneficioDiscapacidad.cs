/*
 * Carries an id, two decimal grade bounds and a PorcentajeBeneficio, and nothing here checks that
 * Desde stays below Hasta.
 */
namespace Ixmezo.Entidades
{
    public class PorcentajeBeneficioDiscapacidad
    {
        public int PorcentajeBeneficioDiscapacidadId { get; set; }
        public decimal GradoDiscapacidadDesde { get; set; }
        public decimal GradoDiscapacidadHasta { get; set; }
        public decimal PorcentajeBeneficio { get; set; }
    }
}
