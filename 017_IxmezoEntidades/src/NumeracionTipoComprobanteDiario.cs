/*
 * Numbering record for each fiscal year, emission point and journal voucher type, holding a Serie
 * and a Numero.
 */
namespace Ixmezo.Entidades
{
    public partial class NumeracionTipoComprobanteDiario
    {
        public int NumeracionTipoComprobanteDiarioId { get; set; }
        public int EjercicioContable { get; set; }
        public int PuntoEmisionId { get; set; }
        public int TipoComprobanteDiarioId { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Nothing in this class increments Numero; it changes only when assigned, so code that
        /// draws numbers has to update it itself.
        /// </summary>
        public int Numero { get; set; }
    
        public virtual TipoComprobanteDiario TipoComprobanteDiario { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }

        public NumeracionTipoComprobanteDiario()
        {
        }
    }
}
