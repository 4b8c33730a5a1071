/*
 * Production-type catalog row with a code and name, referenced by
 * DetalleProduccionActivoBiologico.TipoProduccionId.
 */
namespace Ixmezo.Entidades
{
    public partial class TipoProduccion
    {
        public TipoProduccion()
        {
        }
    
        public int TipoProduccionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
