/*
 * Direct labour cost line for a production order, tied to a journal entry. It holds that entry's
 * id, voucher number and voucher type name alongside its dates and amount.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleManoObraDirectaOrdenProduccion
    {
        public int DetalleManoObraDirectaOrdenProduccionId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int LibroDiarioId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string NumeroComprobanteDiario { get; set; }
        public string NombreTipoComprobanteDiario { get; set; }
        public decimal Monto { get; set; }
    }
}
