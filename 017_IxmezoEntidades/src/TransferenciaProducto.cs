/*
 * Product transfer document pairing an OtrosEgresos and an OtrosIngresos document, each with its
 * id. It also holds the inventory movement motive, third party, state, issue point, dates, number,
 * series and total.
 */
using System;

namespace Ixmezo.Entidades
{
    public class TransferenciaProducto
    {
        /// <summary>
        /// Both documents are created up front, so a new transfer never starts with a null
        /// OtrosIngresos or OtrosEgresos.
        /// </summary>
        public TransferenciaProducto()
        {
            this.OtrosIngresos = new OtrosIngresos();
            this.OtrosEgresos = new OtrosEgresos();
        }

        public int TransferenciaProductoId { get; set; }
        public int MotivoMovimientoInventarioId { get; set; }
        public int TerceroId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int OtrosEgresosId { get; set; }
        public int OtrosIngresosId { get; set; }
        public DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public DateTime FechaEmision { get; set; }
        public decimal Total { get; set; }
        public string Notas { get; set; }
        public string Serie { get; set; }
       
        public virtual OtrosIngresos OtrosIngresos { get; set; }
        public virtual OtrosEgresos OtrosEgresos { get; set; }


    }
}
