/*
 * Price entry for a product code in a warehouse. It holds quantity, units, cost, profit
 * percentage, profit and price for the range FechaDesde to FechaHasta. The amounts are stored as
 * given, not computed from one another here.
 */
using System;

namespace Ixmezo.Entidades
{
    #region PrecioCodigoProducto
    ///<summary>
    ///Clase PrecioCodigoProducto
    ///</summary>
    public class PrecioCodigoProducto
    {
        public int PrecioCodigoProductoId { get; set; }
        public int CodigoProductoId { get; set; }
        public int BodegaId { get; set; }
        public string Nombre { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Unidades { get; set; }
        public decimal Costo { get; set; }
        public decimal PorcentajeUtilidad { get; set; }
        public decimal Utilidad { get; set; }
        public decimal Precio { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        /// <summary>
        /// Integer field, not a bool, so values other than 0 and 1 are representable.
        /// </summary>
        public int Seleccionado { get; set; }
    }
    #endregion PrecioCodigoProducto
}
