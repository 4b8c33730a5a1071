/*
 * Links a DetalleVenta to an OrdenProduccion by id and by navigation object, and setting one side
 * does not update the other.
 */
using System.Data.SqlClient;

using System.Data.OleDb;

namespace Ixmezo.Entidades
{
    public class DetalleVenta_OrdenProduccion
    {
        public int DetalleVenta_OrdenProduccionId { get; set; }
        public int DetalleVentaId { get; set; }
        public int OrdenProduccionId { get; set; }
        
        public virtual DetalleVenta DetalleVenta { get; set; }
        public virtual OrdenProduccion OrdenProduccion { get; set; }
    }
}
