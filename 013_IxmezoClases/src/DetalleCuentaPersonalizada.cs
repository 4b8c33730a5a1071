/*
 * Pairs an id with a decimal value and performs no computation.
 */
namespace Ixmezo.Clases
{
    public class DetalleCuentaPersonalizada
    {
        public int Id { get; set; }
        public decimal Valor { get; set; }
    }
}
