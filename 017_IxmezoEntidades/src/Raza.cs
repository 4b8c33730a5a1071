/*
 * Catalog row identified by RazaId, with a code and a name.
 */
namespace Ixmezo.Entidades
{
    public partial class Raza
    {
        public Raza()
        {
        }
    
        public int RazaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
