/*
 * Country catalog row with an internal code, CodigoSRI, Iso2 and Iso3 codes, a nationality label
 * and a ParaisoFiscal string flag.
 */
namespace Ixmezo.Entidades
{
    public partial class Pais
    {
        public Pais()
        {
        }
    
        public int PaisId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string CodigoSRI { get; set; }
        public string Iso2 { get; set; }
        public string Iso3 { get; set; }
        public string Nacionalidad { get; set; }
        public string ParaisoFiscal { get; set; }
    }
}
