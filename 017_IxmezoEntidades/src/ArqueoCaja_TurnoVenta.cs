/*
 * Join record pairing a cash count with a sales shift by id only.
 */
namespace Ixmezo.Entidades
{
    public class ArqueoCaja_TurnoVenta
    {
        public int ArqueoCaja_TurnoVentaId { get; set; }
        public int ArqueoCajaId { get; set; }
        public int TurnoVentaId { get; set; }
    }
}
