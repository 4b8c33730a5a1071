/*
 * Records a posting of a Venta to a LibroDiario, with a PuntoEmisionId, a date and a Tipo string.
 */
using System;
using System.Data.OleDb;

namespace Ixmezo.Entidades
{
    public class ContabilizacionVenta
    {
        public int ContabilizacionVentaId { get; set; }
        public int LibroDiarioId { get; set; }
        public int PuntoEmisionId { get; set; }
        public DateTime Fecha { get; set; }
        public String Tipo { get; set; }

        #region Propiedades de Navegacion
        /// <summary>
        /// Venta is reached only through this navigation property, since there is no VentaId field
        /// here.
        /// </summary>
        public virtual Venta Venta { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
        #endregion
    }
}
