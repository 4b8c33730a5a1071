/*
 * Product transformation document with the same OtrosEgresos and OtrosIngresos pairing as a
 * transfer. It adds FechaInventarioVenta, a date kept separately from Fecha and FechaEmision.
 */
using System;

namespace Ixmezo.Entidades
{
    public class TransformacionProducto
    {
        /// <summary>
        /// The constructor creates both documents so their properties can be filled on a new
        /// instance without null checks; OtrosEgresosId and OtrosIngresosId stay zero until set.
        /// </summary>
        public TransformacionProducto()
        {
            this.OtrosIngresos = new OtrosIngresos();
            this.OtrosEgresos = new OtrosEgresos();
        }

        public int TransformacionProductoId { get; set; }
        public int MotivoMovimientoInventarioId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int OtrosEgresosId { get; set; }
        public int OtrosIngresosId { get; set; }
        public DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaInventarioVenta { get; set; }
        public decimal Total { get; set; }
        public string Notas { get; set; }
        public string Serie { get; set; }
       
        public virtual OtrosIngresos OtrosIngresos { get; set; }
        public virtual OtrosEgresos OtrosEgresos { get; set; }


    }
}
