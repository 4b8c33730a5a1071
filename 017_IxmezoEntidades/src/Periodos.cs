/*
 * Wraps a single integer Periodo, and any int value is accepted.
 */
namespace Ixmezo.Entidades
{
    public class Periodos
    {
        public int Periodo { get; set; }
    }
}
