/*
 * Customs district catalog entry holding only an id, a code and a name.
 */
namespace Ixmezo.Entidades
{
    public partial class DistritoAduanero
    {
        public DistritoAduanero()
        {
        }

        public int DistritoAduaneroId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
