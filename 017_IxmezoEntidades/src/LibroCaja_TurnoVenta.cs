/*
 * Pairs a LibroCaja id with a TurnoVenta id by number only, with no navigation properties.
 */
namespace Ixmezo.Entidades
{
    public partial class LibroCaja_TurnoVenta
    {
        public int LibroCaja_TurnoVentaId { get; set; }
        public int LibroCajaId { get; set; }
        public int TurnoVentaId { get; set; }
    }
}
