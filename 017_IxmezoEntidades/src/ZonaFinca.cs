/*
 * Record of a ZonaFinca with code and name under a ProvinciaId.
 */
namespace Ixmezo.Entidades
{
    public class ZonaFinca
    {
        public int ZonaFincaId { get; set; }
        public int ProvinciaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
