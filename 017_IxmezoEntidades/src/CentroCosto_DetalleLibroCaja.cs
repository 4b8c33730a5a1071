/*
 * Links one CentroCostoId to one DetalleLibroCajaId under its own integer id.
 */
namespace Ixmezo.Entidades
{
    public class CentroCosto_DetalleLibroCaja
    {
        public int CentroCosto_DetalleLibroCajaId { get; set; }
        public int CentroCostoId { get; set; }
        public int DetalleLibroCajaId { get; set; }
    }
}
