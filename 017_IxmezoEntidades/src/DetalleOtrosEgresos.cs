/*
 * Holds one line of an OtrosEgresos document: product and unit ids, quantity, unit cost, total,
 * dispatched quantity, package counts and cost per package, with navigations to the document, the
 * product and the unit.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class DetalleOtrosEgresos
    {
        public DetalleOtrosEgresos()
        {
            // Starts the series collection empty, so series rows can be attached to a new line at
            // once. DetalleSerieProductoOtrosEgresos declares no Equals, so the set compares its
            // items by reference.
            this.DetalleSerieProductoOtrosEgresos = new HashSet<DetalleSerieProductoOtrosEgresos>();
        }

        public int DetalleOtrosEgresosId { get; set; }
        public int OtrosEgresosId { get; set; }
        public int UnidadMedidaId { get; set; }
        public int ProductoId { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Total { get; set; }
        public int Seleccionado { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal CantidadDespachadas { get; set; }
        public string GestionarSeries { get; set; }
        public decimal NumeroBultos { get; set; }
        public decimal UnidadesBulto { get; set; }
        public decimal UnidadesAdicionalesBulto { get; set; }
        public decimal CantidadBultos { get; set; }
        public decimal CostoBulto { get; set; }

        public virtual OtrosEgresos OtrosEgresos { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual ICollection<DetalleSerieProductoOtrosEgresos> DetalleSerieProductoOtrosEgresos { get; set; }
    }
}
