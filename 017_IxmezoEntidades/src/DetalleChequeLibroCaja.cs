/*
 * Holds two ids, DetalleLibroCajaDetalleId and DetalleLibroCajaChequeId, with no navigation
 * objects.
 */
namespace Ixmezo.Entidades
{
    public class DetalleChequeLibroCaja
    {
        public DetalleChequeLibroCaja() { }
        public int DetalleChequeLibroCajaId { get; set; }
        public int DetalleLibroCajaDetalleId { get; set; }
        public int DetalleLibroCajaChequeId { get; set; }

    }
}
