/*
 * Indirect-cost entry charged to a production order from a LibroDiario entry, storing copies of
 * the journal voucher's number and type name beside the amount.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class DetalleCostoIndirectoOrdenProduccion
    {
        public int DetalleCostoIndirectoOrdenProduccionId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int LibroDiarioId { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        /// <summary>
        /// The number and type name are stored as text, so they are not looked up again through
        /// LibroDiarioId.
        /// </summary>
        public string NumeroComprobanteDiario { get; set; }
        public string NombreTipoComprobanteDiario { get; set; }
        public decimal Monto { get; set; }
    
        public DetalleCostoIndirectoOrdenProduccion()
        {
        }
    }
}
