/*
 * Incoterm catalog row with a code and name, referenced by DatoExportacionVenta.IncoTermId.
 */
namespace Ixmezo.Entidades
{
    public partial class IncoTerm
    {
        public IncoTerm()
        {
        }

        public int IncoTermId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
