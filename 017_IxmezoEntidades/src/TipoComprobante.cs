using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    /// <summary>
    /// Voucher type identified by code and name.
    /// </summary>
    public class TipoComprobante
    {

        public TipoComprobante() { }

        public int TipoComprobanteId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
