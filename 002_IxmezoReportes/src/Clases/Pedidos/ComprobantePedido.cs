/*
 * Flattens an order voucher for reporting into settable properties: header, third party,
 * warehouse, one detail line with its series, document totals, the total in words and the payment
 * form. No member computes anything, so the class only carries values from whatever fills it to
 * whatever reads it.
 */
using System;

namespace Ixmezo.Reportes.Clases.Pedidos {
    /// <summary>
    /// Esta clase representa el comprobante de pedido.
    /// </summary>
    public class ComprobantePedido {
        public Int32 PedidoId { get; set; }
        public Int32 TerceroId { get; set; }
        public Int32 BodegaId { get; set; }
        public Int32 PuntoEmisionId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public Int32 Numero { get; set; }

        public decimal Total { get; set; }

        public string Notas { get; set; }


        public string CodigoTercero { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }

        public string DireccionTercero { get; set; }
        public string CiudadTercero { get; set; }
        public string TelefonosTercero { get; set; }
        public string EmailTercero { get; set; }

        public string NombreBodega { get; set; }

        /// <summary>
        /// Detail-line values sit in the same flat object as the header, so nothing groups them
        /// under a separate line type.
        /// </summary>
        public Int32 DetalleVentaId { get; set; }
        public Int32 ProductoId { get; set; }
        public Int32 UnidadMedidaId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal PrecioNeto { get; set; }

        public decimal SubtotalDescuentoDetalle { get; set; }
        public decimal SubtotalDetalle { get; set; }

        /// <summary>
        /// Taxed and untaxed amounts come in subtotal and plain forms, and each is settable
        /// independently of the others.
        /// </summary>
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }

        public decimal Descuento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal SubtotalNetoDetalle { get; set; }
        public decimal SubtotalIVADetalle { get; set; }
        public decimal TotalDetalle { get; set; }

        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public string NombreProductoDetalleSeries { get; set; }
        public string NombreUnidadMedida { get; set; }

        /// <summary>
        /// PrimeraSerie and UltimaSerie are independent strings beside SerieProducto, and nothing
        /// here fills any of them from another.
        /// </summary>
        public string PrimeraSerie { get; set; }
        public string UltimaSerie { get; set; }

        public Int32 SerieProductoId { get; set; }
        public string SerieProducto { get; set; }
        /// <summary>
        /// Stored as text apart from Total, and nothing here produces it from the numeric Total.
        /// </summary>
        public string TotalPagarLetras { get; set; }

        public string NombreFormaPago { get; set; }
    }
}
