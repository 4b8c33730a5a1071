/*
 * Stores separate Debe and Haber amounts for one pair of LibroCaja and MetodoPago. Each side of
 * the pair is reached both by id and by a virtual property.
 */
namespace Ixmezo.Entidades
{
    public partial class MetodosPagoLibroCaja
    {
        public int MetodosPagoLibroCajaId { get; set; }
        public int LibroCajaId { get; set; }
        public int MetodoPagoId { get; set; }
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public virtual LibroCaja LibroCaja { get; set; }
        public virtual MetodoPago MetodoPago { get; set; }
    }
}
