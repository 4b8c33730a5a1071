/*
 * Records a Cantidad, CostoUnitario and Total drawn from an OrdenProduccion for a DetalleVenta,
 * with two dates.
 */
using System;
using System.Data.SqlClient;


namespace Ixmezo.Entidades
{
    public class DetalleVentaActivoBiologicoOrdenProduccion
    {
        public int DetalleVentaActivoBiologicoOrdenProduccionId { get; set; }
        public int OrdenProduccionId { get; set; }
        public int DetalleVentaId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        /// <summary>
        /// Total is not computed from Cantidad times CostoUnitario here, so callers must set it.
        /// </summary>
        public decimal Total { get; set; }
    }
}
