/*
 * Links a Venta to an OrdenProduccion by id and by navigation object, and setting one does not
 * change the other.
 */
using System.Data.SqlClient;
using System.Data.OleDb;


namespace Ixmezo.Entidades
{
    public class Venta_OrdenProduccion
    {
        public int Venta_OrdenProduccionId { get; set; }
        public int VentaId { get; set; }
        public int OrdenProduccionId { get; set; }

        public virtual Venta Venta { get; set; }
        public virtual OrdenProduccion OrdenProduccion { get; set; }
    }
}
