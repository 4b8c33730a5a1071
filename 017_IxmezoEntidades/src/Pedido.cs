/*
 * Sales order header that holds ids for warehouse, emission point, customer, price list, seller,
 * payment form, state and user. It also carries numbering, dates, amounts by tax class, discounts,
 * taxes, returns, cash handling and cost totals, while the line items live in DetallePedido. Every
 * figure is a stored value and nothing here computes subtotals or totals, so they agree with the
 * lines only if the writer keeps them in step.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    
    public partial class Pedido
    {
        /// <summary>
        /// DetallePedido starts empty, so lines can be added to a new order without a null check.
        /// </summary>
        public Pedido()
        {
            this.DetallePedido = new HashSet<DetallePedido>();
        }

        public int PedidoId { get; set; }
        public int BodegaId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int TerceroId { get; set; }
        public int ListaVentaId { get; set; }
        public int VendedorId { get; set; }
        public int FormaPagoId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int UsuarioId { get; set; }
        public System.DateTime Fecha { get; set; }
        public int Numero { get; set; }
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal SubtotalExcentos { get; set; }
        public decimal Subtotal { get; set; }
        public decimal IVA { get; set; }
        public decimal ICE { get; set; }
        public decimal Total { get; set; }
        public decimal DescuentoGravados { get; set; }
        public decimal DescuentoNoGravados { get; set; }
        public decimal DescuentoExcentos { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public string Autorizacion { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        public decimal Miscelaneos { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Returns are tracked on the order itself as separate subtotal, IVA and total fields.
        /// </summary>
        public decimal SubtotalDevoluciones { get; set; }
        public decimal IVADevoluciones { get; set; }
        public decimal TotalDevoluciones { get; set; }
        public System.DateTime FechaElaboracion { get; set; }
        public System.DateTime FechaCaducidad { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal Excentos { get; set; }
        /// <summary>
        /// PorcentajeDescuento and Descuento are both stored, so setting a 10 percent rate does not
        /// update Descuento by itself.
        /// </summary>
        public decimal PorcentajeDescuento { get; set; }
        public decimal Descuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal Subtotales { get; set; }
        /// <summary>
        /// MontoEntrega and Cambio are independent fields; Cambio is not derived from MontoEntrega
        /// minus Total here.
        /// </summary>
        public decimal MontoEntrega { get; set; }
        public decimal Cambio { get; set; }
        public decimal GravadosNetos { get; set; }
        public decimal SubtotalesNetos { get; set; }
        public decimal PagosPrevios { get; set; }
        public decimal TotalCostos { get; set; }
    
        /// <summary>
        /// Documento has no DocumentoId on this class, while the other single navigations pair with
        /// an id above.
        /// </summary>
        public virtual Documento Documento { get; set; }
        public virtual EstadoDocumento EstadoDocumento { get; set; }
        public virtual FormaPago FormaPago { get; set; }
        public virtual ListaVenta ListaVenta { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
        public virtual ICollection<DetallePedido> DetallePedido { get; set; }
    }
}
