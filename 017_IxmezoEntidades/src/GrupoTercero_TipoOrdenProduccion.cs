/*
 * Pairs a GrupoTerceroId with a TipoOrdenProduccionId, identified by its own integer key.
 */
namespace Ixmezo.Entidades
{
    public  class GrupoTercero_TipoOrdenProduccion
    {
        public int GrupoTercero_TipoOrdenProduccionId { get; set; }
        public int GrupoTerceroId { get; set; }
        public int TipoOrdenProduccionId { get; set; }
    }
}
