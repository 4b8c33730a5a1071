/*
 * City record that belongs to a country through PaisId and has its own code and name.
 */
namespace Ixmezo.Entidades
{
    public partial class Ciudad
    {
        public Ciudad()
        {
        }
    
        public int CiudadId { get; set; }
        public int PaisId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
