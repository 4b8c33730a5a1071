/*
 * Join record pairing a TerceroId with a GrupoTerceroId, with ids only and no navigation.
 */
using System.Data.SqlClient;


namespace Ixmezo.Entidades
{
    public class Tercero_GrupoTercero
    {
        public int Tercero_GrupoTerceroId { get; set; }
        public int TerceroId { get; set; }
        public int GrupoTerceroId { get; set; }
    }
}
