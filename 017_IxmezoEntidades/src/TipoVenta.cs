/*
 * Plain record with TipoVentaId, code and name, and no behaviour.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class TipoVenta
    {

        public TipoVenta() { }

        public int TipoVentaId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }

}
