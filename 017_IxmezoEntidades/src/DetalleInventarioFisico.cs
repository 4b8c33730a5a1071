/*
 * One line of a physical inventory count: product, unit, counted quantity and difference, box
 * breakdown, costs and total, plus flags kept as strings. It holds its parent's InventarioFisicoId
 * but has no navigation property back to InventarioFisico.
 */
using System.Data.OleDb;

using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class DetalleInventarioFisico
    {
        public int DetalleInventarioFisicoId { get; set; }
        public int InventarioFisicoId { get; set; }
        public int ProductoId { get; set; }
        public int UnidadMedidaId { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Diferencia and Total are stored values, not computed from Cantidad or the costs.
        /// </summary>
        public decimal Diferencia { get; set; }
        public decimal CantidadCajas { get; set; }
        public decimal UnidadesCaja { get; set; }
        public decimal UnidadesAdicionalesCaja { get; set; }        
        /// <summary>
        /// These flags and GestionarSeries are strings, and the class does not restrict their
        /// values.
        /// </summary>
        public string PermitirFraccionUnidad { get; set; }
        public string PermitirFraccionCaja { get; set; }
        public decimal Total { get; set; }
        public int Seleccionado { get; set; }
        public decimal CostoCaja { get; set; }
        public decimal CostoUnitario { get; set; }
        public string GestionarSeries { get; set; }

        //*****Navigationals*******
        public virtual OtrosIngresos OtrosIngresos { get; set; }
        public virtual Producto Producto { get; set; }
        public virtual UnidadMedida UnidadMedida { get; set; }
        public virtual DetalleSerieProductoOtrosIngresos DetalleSerieProductoOtrosIngresos { get; set; }
    }
}
