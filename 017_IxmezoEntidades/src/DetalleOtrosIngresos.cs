/*
 * Holds one line of an OtrosIngresos document with product, unit, quantity, unit cost, total and
 * package counts, plus navigations to the document, the product and the unit.
 */
namespace Ixmezo.Entidades
{
    public class DetalleOtrosIngresos
    {
        public int DetalleOtrosIngresosId { get; set; }
        public int OtrosIngresosId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Total { get; set; }
        public int Seleccionado { get; set; }
        public decimal CostoUnitario { get; set; }
        public string GestionarSeries { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal CantidadBultos { get; set; }
        public decimal CostoBulto { get; set; }

        public virtual OtrosIngresos OtrosIngresos { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        /// <summary>
        /// This is a single reference, not a collection as on DetalleOtrosEgresos, so each line
        /// reaches at most one series row. No constructor sets it, so it starts null.
        /// </summary>
        public virtual DetalleSerieProductoOtrosIngresos DetalleSerieProductoOtrosIngresos { get; set; }
    }
}
