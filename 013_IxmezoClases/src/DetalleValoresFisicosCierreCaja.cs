/*
 * Holds one physical cash item in a closing, with a count and a denomination, both decimal.
 */
namespace Ixmezo.Clases
{
    public class DetalleValoresFisicosCierreCaja
    {
        public int ValorFisicoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Cantidad { get; set;}
        public decimal Denominacion { get; set; }
    }
}
