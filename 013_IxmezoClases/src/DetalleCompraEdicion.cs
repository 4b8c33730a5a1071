/*
 * Holds one purchase line while it is being edited. It mirrors DetalleCompra, but most quantities,
 * costs, prices, discounts and totals are nullable decimals, so a value not yet entered stays null
 * instead of collapsing to zero. It also carries a Producto object, a list of weight entries, two
 * fraction-permission flags and an expiry date that may be null. The constructor fills Producto
 * and LoteCompra, and the field initializers create all four child lists, so a fresh instance can
 * be read and appended to without null checks. Nothing here calculates amounts.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleCompraEdicion
    {
        /// <summary>
        /// All four lists exist from construction, and a list property reads null only if null is
        /// assigned to it.
        /// </summary>
        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        private List<DetallePesoCompra> _DetallePesoCompra = new List<DetallePesoCompra>();
        private List<ParametroNutrientePorProducto> _ParametroNutrientePorProducto = new List<ParametroNutrientePorProducto>();
        private List<DetalleCompra_DetalleOtrosEgresos> _DetalleCompra_DetalleOtrosEgresos = new List<DetalleCompra_DetalleOtrosEgresos>();

        /// <summary>
        /// Producto is created up front so its members can be read before a product is chosen; a
        /// line saved without the supplier's lot stores it empty.
        /// </summary>
        public DetalleCompraEdicion()
        {
            this.Producto = new Producto();
            this.LoteCompra = "";
        }

        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public List<DetallePesoCompra> DetallePesoCompra
        {
            get { return _DetallePesoCompra; }
            set { _DetallePesoCompra = value; }
        }

        public List<ParametroNutrientePorProducto> ParametroNutrientePorProducto
        {
            get { return _ParametroNutrientePorProducto; }
            set { _ParametroNutrientePorProducto = value; }
        }

        public List<DetalleCompra_DetalleOtrosEgresos> _DetalleCompraPorDetalleOtrosEgresos
        {
            get { return _DetalleCompra_DetalleOtrosEgresos; }
            set { _DetalleCompra_DetalleOtrosEgresos = value; }
        }

        /// <summary>
        /// This auto-property is set in the constructor. If it is replaced with null, later reads
        /// of its members are not guarded.
        /// </summary>
        public Producto Producto { get; set; }
        public int DetalleCompraId { get; set; }
        public int CompraId { get; set; }
        public int ProductoId { get; set; }
        public int ConceptoRetencionImpuestoRentaId { get; set; }
        public int ImpuestoValorAgregadoId { get; set; }
        public string CodigoProducto { get; set; }
        public string CodigoProveedor { get; set; }
        public string NombreProducto { get; set; }
        public string GestionarSeries { get; set; }
        public int UnidadMedidaId { get; set; }
        public string NombreUnidadMedida { get; set; }
        public string NombreImpuestoValorAgregado { get; set; }
        public string Genero { get; set; }
        /// <summary>
        /// Copying a nullable amount into a non-nullable decimal needs an explicit choice. Casting
        /// a null value throws InvalidOperationException, while GetValueOrDefault() gives zero.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal CantidadOptima { get; set; }
        public decimal CantidadDevueltas { get; set; }
        public decimal? CostoUnitario { get; set; }
        public decimal? PrecioUnitario { get; set; }
        public decimal? Subtotal { get; set; }
        public decimal? SubtotalNeto { get; set; }
        public decimal? SubtotalIVA { get; set; }
        public decimal? PorcentajeDescuento { get; set; }
        /// <summary>
        /// PorcentajeIVA and IVAUnitario stay non-nullable, so they read zero until assigned.
        /// </summary>
        public decimal PorcentajeIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal? DescuentoUnitario { get; set; }
        public decimal? SubtotalDescuento { get; set; }
        public decimal? Total { get; set; }
        public decimal PorcentajeRetencionRenta { get; set; }
        public decimal ValorRetencionRenta { get; set; }
        
        /// <summary>
        /// These flags are strings rather than bool, and no member here interprets their values.
        /// </summary>
        public string PermitirFraccionUnidad { get; set; }
        public string PermitirFraccionBulto { get; set; }

        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal? UnidadesAdicionalesBulto { get; set; }
        public decimal? CantidadBultos { get; set; }
        public decimal? CostoBulto { get; set; }

        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }

        public string Lote { get; set; }
        public string LoteCompra { get; set; }
        public int Transformacion { get; set; }
        /// <summary>
        /// Only the expiry date may be null. The elaboration date reads DateTime.MinValue when it
        /// is never set.
        /// </summary>
        public DateTime? FechaCaducidad { get; set; }
        public DateTime FechaElaboracion { get; set; }
    } 
}
