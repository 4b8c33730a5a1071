/*
 * Records an outflow of one type of biological asset from a production order, counted in whole
 * units by cause (deaths, other outflows, sales), together with a quantity, unit cost and total.
 */
using System;

namespace Ixmezo.Entidades
{
    public partial class DetalleEgresoActivoBiologicoOrdenProduccion
    {
        public int DetalleEgresoActivoBiologicoOrdenProduccionId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int TipoActivoBiologicoId { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime FechaEmision { get; set; }
        public int PerdidasPorMuerte { get; set; }
        public int OtrosEgresos { get; set; }
        public int Ventas { get; set; }
        /// <summary>
        /// The counts are int while CostoUnitario and Total are decimal. Total is stored and is not
        /// computed from Cantidad times CostoUnitario.
        /// </summary>
        public int Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Total { get; set; }
    
        public DetalleEgresoActivoBiologicoOrdenProduccion()
        {
        }
    }
}
