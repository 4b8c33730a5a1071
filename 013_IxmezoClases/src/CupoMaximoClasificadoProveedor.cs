/*
 * Holds the classified quota figures for one provider, TipoOrdenProduccionId and
 * EjercicioContableId as plain settable properties with no logic.
 */
namespace Ixmezo.Clases
{
    public class CupoMaximoClasificadoProveedor
    {
        public int Cupo_TipoOrdenProduccion_TerceroProveedorId { get; set; }
        public int TipoOrdenProduccionId { get; set; }
        public int TerceroId { get; set; }
        public int TerceroProveedorId { get; set; }
        public int EjercicioContableId { get; set; }
        public string CodigoTercero { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string DireccionTercero { get; set; }
        public string TelefonosTercero { get; set; }
        /// <summary>
        /// _CupoMaximoClasificado is a separate property from CupoMaximoClasificado, so assigning
        /// one leaves the other unchanged, and CupoDisponible is not computed from either here.
        /// </summary>
        public decimal _CupoMaximoClasificado { get; set; }
        public decimal CupoMaximoClasificado { get; set; }
        public decimal CupoClasificado { get; set; }
        public decimal CupoDisponible { get; set; }
    }
}
