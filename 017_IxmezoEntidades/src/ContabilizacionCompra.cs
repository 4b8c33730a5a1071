/*
 * Records a posting of a Compra to a LibroDiario, with a PuntoEmisionId, a date and a Tipo string.
 */
using System;
using System.Data.OleDb;

namespace Ixmezo.Entidades
{
    public class ContabilizacionCompra
    {
        public int ContabilizacionCompraId { get; set; }
        public int LibroDiarioId { get; set; }
        public int PuntoEmisionId { get; set; }
        public DateTime Fecha { get; set; }
        public String Tipo { get; set; }

        #region Propiedades de Navegacion
        /// <summary>
        /// Compra is reached only through this navigation property, since there is no Compra id
        /// field, while the LibroDiario link has both id and object.
        /// </summary>
        public virtual Compra Compra { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
        #endregion
    }
}
