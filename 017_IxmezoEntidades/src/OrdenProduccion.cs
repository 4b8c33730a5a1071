/*
 * Production order header recording the product, client, seller and warehouse, the planned,
 * produced and formula quantities, the cost totals for materials, labor and indirect costs, and
 * the yield figures.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class OrdenProduccion
    {
        public OrdenProduccion()
        {
        }

        public int OrdenProduccionId { get; set; }
        public int TipoOrdenProduccionId { get; set; }
        public int PuntoEmisionId { get; set; }
        public int EstadoDocumentoId { get; set; }
        public int TerceroId { get; set; }
        public int VendedorId { get; set; }
        public int ProductoId { get; set; }
        public int BodegaId { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public System.DateTime FechaElaboracion { get; set; }
        /// <summary>
        /// FechaCierre, FechaLiquidacion and FechaCaducidadProducto are non-nullable, so an order
        /// that was never closed or liquidated still holds a value, DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime FechaCierre { get; set; }
        public System.DateTime FechaLiquidacion { get; set; }
        public System.DateTime FechaCaducidadProducto { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CantidadProducidas { get; set; }
        /// <summary>
        /// CantidadFormula and BatchesFormula are stored independently of Cantidad; no ratio
        /// between them is computed here.
        /// </summary>
        public decimal CantidadFormula { get; set; }
        public decimal BatchesFormula { get; set; }
        public string Especificaciones { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// The three cost totals are separate fields, and Total is not derived from them in this
        /// class.
        /// </summary>
        public decimal TotalMaterialesDirectos { get; set; }
        public decimal TotalManoObraDirecta { get; set; }
        public decimal TotalCostosIndirectos { get; set; }
        public decimal Total { get; set; }
        public decimal CostoUnitarioFormula { get; set; }
        /// <summary>
        /// Liquidar and ActivoBiologico are string flags whose accepted values come from other
        /// code.
        /// </summary>
        public string Liquidar { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal CostoUnitarioCompra { get; set; }
        public decimal RendimientoTeorico { get; set; }
        public decimal RendimientoReal { get; set; }
        public decimal LimiteRendimientoAdmisible { get; set; }
        public string ActivoBiologico { get; set; }
        public string Notas { get; set; }
    
        /// <summary>
        /// Tercero and Vendedor are two navigations of the same Tercero type, matching TerceroId
        /// and VendedorId; BodegaId and the other ids have no navigation here.
        /// </summary>
        public virtual Tercero Tercero { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual Tercero Vendedor { get; set; }
    }
}
