/*
 * Holds two integer ids, ExcepcionCoactivaId and CodCatastral, without any validation.
 */
namespace Ixmezo.Entidades
{
    public class ExcepcionCoactivaRural
    {

        public int ExcepcionCoactivaId { get; set; }
        public int CodCatastral { get; set; }
    }
}
