/*
 * Holds one DetalleFIFO row: three ids, a decimal quantity and unit cost, and a Total string.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleFIFO
    {
        public Int32 SaldoBodegaId { get; set; }
        public Int32 DetalleInventarioId { get; set; }
        public Int32 DocumentoId { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal CostoUnitario { get; set; }
        /// <summary>
        /// Total is text while Cantidad and CostoUnitario are decimals, so any arithmetic with it
        /// needs parsing first.
        /// </summary>
        public String Total { get; set; }
    }
}
