/*
 * Holds one DetalleFIFODetalleInventario row as settable properties, with no logic; it links two
 * DetalleInventario ids to inventory, document and comprobante data.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleFIFODetalleInventario
    {
        public Int32 DetalleFIFODetalleInventarioId { get; set; }
        /// <summary>
        /// The egreso id and the ingreso id are separate, so one object pairs two DetalleInventario
        /// records.
        /// </summary>
        public Int32 DetalleInventarioEgresoId { get; set; }
        public Int32 DetalleInventarioIngresoId { get; set; }
        public Int32 InventarioId { get; set; }
        public Int32 DocumentoId { get; set; }
        public Int32 ComprobanteId { get; set; }
        public DateTime FechaEmision { get; set; }
        public String Numero { get; set; }
        public String DocumentoNombre { get; set; }
        public Decimal Cantidad { get; set; }
        public Decimal CostoUnitario { get; set; }
        /// <summary>
        /// Total is a decimal here and is not derived from Cantidad times CostoUnitario.
        /// </summary>
        public Decimal Total { get; set; }
    }
}
