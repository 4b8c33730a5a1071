/*
 * Join record assigning one DetalleLibroDiario line to a CentroCosto by id, under its own
 * surrogate key.
 */
namespace Ixmezo.Entidades
{
    public partial class CentroCosto_DetalleLibroDiario
    {
        public int CentroCosto_DetalleLibroDiarioId { get; set; }
        public int CentroCostoId { get; set; }
        public int DetalleLibroDiarioId { get; set; }
    
        public CentroCosto_DetalleLibroDiario()
        {
        }
    }
}
