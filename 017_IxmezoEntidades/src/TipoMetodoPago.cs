/*
 * Plain lookup record with TipoMetodoPagoId, code and name, and no behaviour.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class TipoMetodoPago
    {

        public TipoMetodoPago() { }

        public int TipoMetodoPagoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
