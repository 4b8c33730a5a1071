/*
 * Holds one purchase-order header as plain settable values, with links to its detail lines,
 * document, payment method, warehouse, emission point and third party. Nothing here computes
 * amounts: Subtotal, Impuesto, Total and the split subtotals, discounts and taxes are each stored
 * on their own, so code that changes one must set the related ones itself. The constructor leaves
 * the detail collection empty rather than null. A block of alias properties reads and writes the
 * same backing values as existing properties under other names.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public partial class OrdenCompra
    {
        /// <summary>
        /// Starts DetalleOrdenCompra as an empty HashSet so lines can be added right after
        /// construction; assigning null to the property later undoes this.
        /// </summary>
        public OrdenCompra()
        {
            this.DetalleOrdenCompra = new HashSet<DetalleOrdenCompra>();
        }
    
        public int OrdenCompraId { get; set; }
        public int DocumentoId { get; set; }
        public int BodegaId { get; set; }
        public int FormaPagoId { get; set; }
        public int TerceroId { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime Fechaemision { get; set; }
        public int Numero { get; set; }
        public string Anulado { get; set; }
        public string Concepto { get; set; }
        /// <summary>
        /// Stored apart from Subtotal and Impuesto: setting Subtotal to 100 and Impuesto to 12
        /// leaves Total at whatever it held, 0 on a new order.
        /// </summary>
        public decimal Total { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so an order that was never voided still carries a date;
        /// left unset it reads DateTime.MinValue.
        /// </summary>
        public System.DateTime Fechaanulacion { get; set; }
        public string Notas { get; set; }
        public decimal Pago { get; set; }
        public decimal Miscelaneos { get; set; }
        public System.DateTime FechaVencimiento { get; set; }
        public decimal Subtotal { get; set; }
        public decimal Impuesto { get; set; }
        public decimal SubtotalGravados { get; set; }
        public decimal SubtotalNoGravados { get; set; }
        public decimal DescuentoGravados { get; set; }
        public decimal DescuentoNoGravados { get; set; }
        public decimal SubtotalDevoluciones { get; set; }
        public decimal ImpuestoDevoluciones { get; set; }
        public decimal TotalDevoluciones { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal ValorDescuento { get; set; }
        public decimal PorcentajeImpuesto { get; set; }
        public decimal Gravados { get; set; }
        public decimal NoGravados { get; set; }
        public decimal SubTotales { get; set; }
        public decimal Bienes { get; set; }
        public decimal Servicios { get; set; }
        public decimal ImpuestoBienes { get; set; }
        public decimal ImpuestoServicios { get; set; }
        public decimal SubtotalServicicos { get; set; }
        public decimal SubtotalBienes { get; set; }
        public decimal DescuentoServivcios { get; set; }
        public decimal DescuentoBienes { get; set; }
        public int PuntoEmisionId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public string Gasto { get; set; }
        public string Serie { get; set; }
        public string Autorizacion { get; set; }
        public decimal Excentos { get; set; }
        public decimal NoObjeto { get; set; }
        public decimal GravadosDiferenciado { get; set; }
        public decimal DescuentoExcentos { get; set; }
        public decimal SubtotalExcentos { get; set; }
        public decimal ICE { get; set; }
        public decimal IVADiferenciado { get; set; }

        /// <summary>
        /// The same columns under the names the order's callers use.
        /// </summary>
        public System.DateTime FechaEmision { get { return Fechaemision; } set { Fechaemision = value; } }
        /// <summary>
        /// Subtotales and SubTotales differ only by letter case: C# keeps them as two members over
        /// one value, but anything that matches member names without regard to case sees both.
        /// </summary>
        public decimal Subtotales { get { return SubTotales; } set { SubTotales = value; } }
        /// <summary>
        /// Descuento maps to the amount ValorDescuento, not to PorcentajeDescuento; writing 15 here
        /// sets the discount value to 15 and leaves the percentage untouched.
        /// </summary>
        public decimal Descuento { get { return ValorDescuento; } set { ValorDescuento = value; } }
        public decimal PorcentajeIVA { get { return PorcentajeImpuesto; } set { PorcentajeImpuesto = value; } }
        /// <summary>
        /// IVA, IVABienes and IVAServicios write straight into Impuesto, ImpuestoBienes and
        /// ImpuestoServicios, so a change through either name is seen through the other.
        /// </summary>
        public decimal IVA { get { return Impuesto; } set { Impuesto = value; } }
        public decimal IVABienes { get { return ImpuestoBienes; } set { ImpuestoBienes = value; } }
        public decimal IVAServicios { get { return ImpuestoServicios; } set { ImpuestoServicios = value; } }
        public decimal SubtotalServicios { get { return SubtotalServicicos; } set { SubtotalServicicos = value; } }
        public decimal DescuentoServicios { get { return DescuentoServivcios; } set { DescuentoServivcios = value; } }
    
    
        public virtual ICollection<DetalleOrdenCompra> DetalleOrdenCompra { get; set; }
        public virtual Documento Documento { get; set; }
        public virtual FormaPago FormaPago { get; set; }
        public virtual Bodega Bodega { get; set; }
        public virtual PuntoEmision PuntoEmision { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
