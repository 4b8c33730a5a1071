/*
 * Formula type catalog entry with a code, name, notes and an integer Numero;
 * FormulaOrdenProduccion points to it through TipoFormulaOrdenProduccionId.
 */
namespace Ixmezo.Entidades
{
    public partial class TipoFormulaOrdenProduccion
    {
        public TipoFormulaOrdenProduccion()
        {
        }

        public int TipoFormulaOrdenProduccionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Notas { get; set; }
        public int Numero { get; set; }
    }
}
