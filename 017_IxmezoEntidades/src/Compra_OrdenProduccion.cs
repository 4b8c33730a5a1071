/*
 * Links a Compra to an OrdenProduccion both by id and by navigation object. The class does not
 * keep ids and objects in step, so setting one leaves the other unchanged.
 */
using System.Data.SqlClient;
using System.Data.OleDb;


namespace Ixmezo.Entidades
{
    public class Compra_OrdenProduccion
    {
        public int Compra_OrdenProduccionId { get; set; }
        public int CompraId { get; set; }
        public int OrdenProduccionId { get; set; }

        public virtual Compra Compra { get; set; }
        public virtual OrdenProduccion OrdenProduccion { get; set; }

    }
}
