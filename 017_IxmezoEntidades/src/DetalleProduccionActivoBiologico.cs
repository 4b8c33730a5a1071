/*
 * Production yield row under DetalleOtrosIngresosId for one TipoProduccion, with gross, defective
 * and net quantities and a production percentage, all stored as decimals and none derived here.
 */
namespace Ixmezo.Entidades
{
    public partial class DetalleProduccionActivoBiologico
    {
        public DetalleProduccionActivoBiologico()
        {
        }
    
        public int DetalleProduccionActivoBiologicoId { get; set; }
        public int DetalleOtrosIngresosId { get; set; }
        public int TipoProduccionId { get; set; }
        public decimal CantidadBruta { get; set; }
        public decimal CantidadDefectuosas { get; set; }
        public decimal CantidadNeta { get; set; }
        public decimal PorcentajeProduccion { get; set; }
    }
}
