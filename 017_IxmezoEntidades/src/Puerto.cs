/*
 * Port catalog row that belongs to a country by PaisId, with a code, a name and a Tipo string.
 */
namespace Ixmezo.Entidades
{
    public partial class Puerto
    {
        public Puerto()
        {
        }
    
        public int PuertoId { get; set; }
        public int PaisId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
    }
}
