/*
 * Stores a Codigo per establishment, and here Codigo is an int, not a string.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class CodigoTercero
    {

        public CodigoTercero() { }

        public int CodigoTerceroId { get; set; }
        public int EstablecimientoId { get; set; }
        public int Codigo { get; set; }
    }
}
