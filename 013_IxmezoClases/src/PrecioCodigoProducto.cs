/*
 * Holds one PrecioCodigoProducto row as settable properties, with no logic; it carries product and
 * code names, cost and unit data, a margin, prices, a validity date range and a selection flag.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;


namespace Ixmezo.Clases
{
    public class PrecioCodigoProducto
    {
        public Int32 PrecioCodigoProductoId { get; set; }
        /// <summary>
        /// The property name is spelled ImpuestoValorAgreagdoId, and code that binds by name has to
        /// use that exact spelling.
        /// </summary>
        public Int32 ImpuestoValorAgreagdoId { get; set; }
        public String ProductoCodigo { get; set; }
        public String ProductoNombre { get; set; }
        /// <summary>
        /// CostoPredeterminado is a string while CostoCaja and Costo are decimals.
        /// </summary>
        public String CostoPredeterminado { get; set; }
        public Decimal CostoCaja { get; set; }
        public Decimal UnidadesCaja { get; set; }
        public String CodigoProductoCodigo { get; set; }
        public String CodigoProductoNombre { get; set; }
        public String Nombre { get; set; }
        public Decimal Unidades { get; set; }
        public Decimal Cantidad { get; set; }
        /// <summary>
        /// Costo, PorcentajeUtilidad, Utilidad and Precio are set separately, so changing the cost
        /// or the margin does not update Precio.
        /// </summary>
        public Decimal Costo { get; set; }
        public Decimal PorcentajeUtilidad { get; set; }
        public Decimal Utilidad { get; set; }
        public Decimal Precio { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        /// <summary>
        /// _Precio is a second decimal beside Precio, and the class does not keep the two equal.
        /// </summary>
        public Decimal _Precio { get; set; }
        public Boolean Seleccionado { get; set; }
    }
}
