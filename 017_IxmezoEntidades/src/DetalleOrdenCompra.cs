/*
 * Holds one line of a purchase order. Nearly all of its amounts are nullable decimals, so an unset
 * value stays null rather than 0. Four alias properties expose stored tax and discount columns
 * under the names that DetallePedido and DetalleCompra use, and each alias reads and writes the
 * same backing property.
 */
using System;

namespace Ixmezo.Entidades
{
    public class DetalleOrdenCompra
    {
        public int DetalleOrdenCompraId { get; set; }
        public int OrdenCompraId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ProductoId { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Total { get; set; }
        /// <summary>
        /// Seleccionado is a nullable long here, while the other line types use int or int?.
        /// </summary>
        public Nullable<long> Seleccionado { get; set; }
        public Nullable<decimal> PorcentajeDescuento { get; set; }
        public Nullable<decimal> CostoUnitario { get; set; }
        public Nullable<decimal> PorcentajeImpuesto { get; set; }
        /// <summary>
        /// PorcentajeImpuestoEspecial and its value and subtotal have no alias and no counterpart
        /// in the other line types.
        /// </summary>
        public Nullable<decimal> PorcentajeImpuestoEspecial { get; set; }
        public Nullable<decimal> PrecioUnitario { get; set; }
        public Nullable<decimal> CantidadDevueltas { get; set; }
        public Nullable<decimal> ValorImpuesto { get; set; }
        public Nullable<decimal> ValorImpuestoEspecial { get; set; }
        public Nullable<decimal> ValorDescuento { get; set; }
        public Nullable<decimal> SubtotalDescuento { get; set; }
        public Nullable<decimal> SubtotalImpuesto { get; set; }
        public Nullable<decimal> SubtotalImpuestoEspecial { get; set; }
        public Nullable<decimal> Subtotal { get; set; }
        public Nullable<decimal> SubtotalNeto { get; set; }
        public string Impuesto { get; set; }

        public string Genero { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }

        /// <summary>
        /// The same columns under the names the order's callers use.
        /// </summary>
        public Nullable<decimal> PorcentajeIVA { get { return PorcentajeImpuesto; } set { PorcentajeImpuesto = value; } }
        /// <summary>
        /// Setting IVAUnitario to 1.20 stores 1.20 in ValorImpuesto, and reading ValorImpuesto then
        /// gives 1.20. The same holds for each alias, so both names of a pair are one value.
        /// </summary>
        public Nullable<decimal> IVAUnitario { get { return ValorImpuesto; } set { ValorImpuesto = value; } }
        public Nullable<decimal> DescuentoUnitario { get { return ValorDescuento; } set { ValorDescuento = value; } }
        public Nullable<decimal> SubtotalIVA { get { return SubtotalImpuesto; } set { SubtotalImpuesto = value; } }

        public virtual OrdenCompra OrdenCompra { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
    }
}
