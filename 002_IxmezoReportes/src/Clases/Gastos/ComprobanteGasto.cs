/*
 * Flattens an expense voucher into one object with no logic. Header data, third-party contact
 * data, one detail line, document totals and product names all sit side by side as settable
 * properties.
 */
using System;

namespace Ixmezo.Reportes.Clases.Gastos {
    /// <summary>
    /// Esta clase representa el comprobante de gastos.
    /// </summary>
    public class ComprobanteGasto {
        public Int32 GastoId { get; set; }
        public Int32 GrupoGastoId { get; set; }
        public Int32 TerceroId { get; set; }
        public Int32 PuntoEmisionId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public Int32 Numero { get; set; }

        public string Notas { get; set; }

        public string CodigoTercero { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }

        public string DireccionTercero { get; set; }
        public string CiudadTercero { get; set; }
        public string TelefonosTercero { get; set; }
        public string EmailTercero { get; set; }

        /// <summary>
        /// Detail-line members share the object with the header ones, so no nesting separates a
        /// voucher from its lines.
        /// </summary>
        public Int32 DetalleGastoId { get; set; }
        public Int32 ProductoId { get; set; }
        public Int32 UnidadMedidaId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal TotalDetalle { get; set; }

        /// <summary>
        /// Subtotal, Descuento, IVA and Total are stored independently, and nothing here derives
        /// Total from the others.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal Descuento { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }

        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
    }
}
