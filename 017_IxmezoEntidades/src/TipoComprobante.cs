using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    /// <summary>
    /// Voucher type identified by code and name.
    /// </summary>
    public class TipoComprobante
    {

        public TipoComprobante() { }

        /// <summary>
        /// Ids of the delivery-guide and sale documents, as the delivery-guide form names them.
        /// </summary>
        public const int Remision = 10;
        public const int Venta = 6;

        public int TipoComprobanteId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
