/*
 * Holds one purchase line as plain data. It carries product and tax identifiers, display names,
 * quantities in units and packages, unit cost and price, discount, VAT and income-tax withholding
 * amounts, lot and dates, plus three child lists for series, nutrient parameters and links to
 * other-outflow lines. No member computes anything, so the amounts are stored exactly as the
 * caller sets them. Keeping quantities, subtotals and totals consistent is up to whoever fills the
 * object. The child lists start empty, so callers can append to them on a fresh instance without
 * creating them first.
 */
using System.Collections.Generic;
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleCompra
    {
        /// <summary>
        /// The getter returns the backing list created with the object, so a new line yields an
        /// empty list rather than null. Assigning replaces the reference, and assigning null makes
        /// later reads return null.
        /// </summary>
        public List<DetalleSeriesProductos> DetalleSeriesProductos
        {
            get { return _DetalleSeriesProductos; }
            set { _DetalleSeriesProductos = value; }
        }

        public List<ParametroNutrientePorProducto> ParametroNutrientePorProducto
        {
            get { return _ParametroNutrientePorProducto; }
            set { _ParametroNutrientePorProducto = value; }
        }

        /// <summary>
        /// This property has a leading underscore while its backing field has a different name.
        /// Code that binds to it must use this exact property name.
        /// </summary>
        public List<DetalleCompra_DetalleOtrosEgresos> _DetalleCompraPorDetalleOtrosEgresos
        {
            get { return _DetalleCompra_DetalleOtrosEgresos; }
            set { _DetalleCompra_DetalleOtrosEgresos = value; }
        }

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
        /// The decimal amounts here are non-nullable, so an unset value reads as zero and cannot be
        /// told apart from an entered zero.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal CostoBulto { get; set; }
        public decimal CantidadBultos { get; set; }
        public decimal CantidadOptima { get; set; }
        public decimal CantidadDevueltas { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal PrecioUnitario { get; set; }
        public decimal Subtotal { get; set; }
        public decimal SubtotalNeto { get; set; }
        public decimal SubtotalIVA { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal PorcentajeIVA { get; set; }
        public decimal IVAUnitario { get; set; }
        public decimal DescuentoUnitario { get; set; }
        public decimal SubtotalDescuento { get; set; }
        public decimal Total { get; set; }
        public decimal PorcentajeRetencionRenta { get; set; }
        public decimal ValorRetencionRenta { get; set; }
        public bool Seleccionado { get; set; }
        public bool InputDescuento { get; set; }
        public string Lote { get; set; }
        public string LoteCompra { get; set; }
        /// <summary>
        /// Neither date is nullable, so an unset date holds DateTime.MinValue.
        /// </summary>
        public DateTime FechaElaboracion { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public int Transformacion { get; set; }

        private List<DetalleSeriesProductos> _DetalleSeriesProductos = new List<DetalleSeriesProductos>();
        private List<ParametroNutrientePorProducto> _ParametroNutrientePorProducto = new List<ParametroNutrientePorProducto>();
        private List<DetalleCompra_DetalleOtrosEgresos> _DetalleCompra_DetalleOtrosEgresos = new List<DetalleCompra_DetalleOtrosEgresos>();
    }
}
