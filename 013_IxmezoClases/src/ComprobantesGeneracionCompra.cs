/*
 * Holds one ComprobantesGeneracionCompra row as settable properties, with no logic; the ids, the
 * serie and number, the amounts and two flags are filled and read by other code.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class ComprobantesGeneracionCompra
    {
        public Int32 CompraId { get; set; }
        public Int32 DocumentoId { get; set; }
        public Int32 PuntoEmisionId { get; set; }
        public Int32 TerceroId { get; set; }
        public Int32 ProductoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public String Serie { get; set; }
        public Int32 Numero { get; set; }
        public String SerieReferencia { get; set; }
        public String NumeroReferencia { get; set; }
        public Int32 EstadoDocumentoId { get; set; }
        public String NombreEstadoDocumento { get; set; }
        public String IdentificacionTercero { get; set; }
        public String NombreTercero { get; set; }
        /// <summary>
        /// Cantidad, PrecioUnitario, Subtotal, Retencion and Total are independent decimals, so
        /// nothing here recomputes Subtotal or Total when a quantity or price changes.
        /// </summary>
        public Decimal Cantidad { get; set; }
        public Decimal PrecioUnitario { get; set; }
        public Decimal Subtotal { get; set; }
        public Decimal Retencion { get; set; }
        public Decimal Total { get; set; }
        /// <summary>
        /// Seleccionado and Error both start false.
        /// </summary>
        public Boolean Seleccionado { get; set; }
        public Boolean Error { get; set; }
    }
}
