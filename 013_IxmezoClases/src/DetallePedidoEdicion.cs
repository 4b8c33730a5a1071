/*
 * Holds a Pedido line in editable form: the DetallePedido members, but Cantidad, the unit prices,
 * discount, subtotals, Total and the PrecioVenta set are Nullable<decimal>, so a field can be left
 * without a value. PorcentajeIVA, IVAUnitario, UnidadesBulto, the bulto counts and the remitted
 * and returned quantities stay plain decimals that read 0. The class only stores values.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetallePedidoEdicion
    {
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public int DetallePedidoId { get; set; }
        public int PedidoId { get; set; }
        public int ProductoId { get; set; }        
        public String CodigoProducto { get; set; }
        public String NombreProducto { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public String NombreUnidadMedida { get; set; }
        public String NombreImpuestoValorAgregado { get; set; }
        public String Genero { get; set; }
        public String GestionarSeries { get; set; }
        public String GestionarStockGlobal { get; set; }
        public String FacturarSinStock { get; set; }
        public String PermitirFraccionUnidad { get; set; }
        public String PermitirFraccionBulto { get; set; }
        public decimal UnidadesBulto { get; set; }
        /// <summary>
        /// Null means no value was given; C# lifted operators return null when an operand is null,
        /// so Cantidad * PrecioUnitario stays null until both are set.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }        
        public decimal CantidadRemitidas { get; set; }
        public decimal CantidadDevueltas { get; set; }
        public Nullable<decimal> CostoUnitario { get; set; }
        public Nullable<decimal> PrecioUnitario { get; set; }
        public Nullable<decimal> PrecioNeto { get; set; }        
        public Nullable<decimal> PorcentajeDescuento { get; set; }
        /// <summary>
        /// PorcentajeIVA is not nullable here, so a new instance reads 0 rather than no value,
        /// unlike PorcentajeDescuento.
        /// </summary>
        public decimal PorcentajeIVA { get; set; }
        public Nullable<decimal> Subtotal { get; set; }
        public Nullable<decimal> SubtotalDescuento { get; set; }
        public Nullable<decimal> SubtotalNeto { get; set; }
        public Nullable<decimal> SubtotalIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public Nullable<decimal> DescuentoUnitario { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public Nullable<decimal> Total { get; set; }
        public decimal CostoUltimaCompra { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
        public String CostoSeleccionado { get; set; }
        public String TipoDescuento { get; set; }
        public Nullable<decimal> PrecioVenta { get; set; }
        public Nullable<decimal> DescuentoUnitarioPrecioVenta { get; set; }
        public Nullable<decimal> SubtotalPrecioVenta { get; set; }
        public Nullable<decimal> SubtotalDescuentoPrecioVenta { get; set; }
        
    }
}
