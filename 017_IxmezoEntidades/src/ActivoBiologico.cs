/*
 * Catalog record for a biological asset, with its code, name, amortization type and frequency as
 * strings, and an impairment accounting account id.
 */
namespace Ixmezo.Entidades
{
    public class ActivoBiologico
    {
        public int ActivoBiologicoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string TipoAmortizacion { get; set; }
        public string FrecuenciaAmortizacion { get; set; }
        public int CuentaContableDeterioroId { get; set; }
    }
}
