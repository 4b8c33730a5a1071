/*
 * Holds three decimal cupo amounts for one combination of EjercicioContableId,
 * TipoOrdenProduccionId and TerceroProveedorId.
 */
namespace Ixmezo.Entidades
{
    public class Cupo_TipoOrdenProduccion_TerceroProveedor
    {
        public int Cupo_TipoOrdenProduccion_TerceroProveedorId { get; set; }
        public int EjercicioContableId { get; set; }
        public int TipoOrdenProduccionId { get; set; }
        public int TerceroProveedorId { get; set; }
        /// <summary>
        /// All three amounts are set independently, and nothing here derives CupoDisponible from
        /// the other two.
        /// </summary>
        public decimal CupoMaximoClasificado { get; set; }
        public decimal CupoClasificado { get; set; }
        public decimal CupoDisponible { get; set; }
    }
}
