/*
 * Links a DetalleCompra to a DetalleOtrosEgresos and also records a SaldoBodegaId and a Cantidad.
 */
using System.Data.SqlClient;
using System.Data.OleDb;


namespace Ixmezo.Entidades
{
    public class DetalleCompra_DetalleOtrosEgresos
    {
        public int DetalleCompra_DetalleOtrosEgresosId { get; set; }
        public int DetalleCompraId { get; set; }
        public int DetalleOtrosEgresosId { get; set; }
        public int SaldoBodegaId { get; set; }
        public decimal Cantidad { get; set; }

        /// <summary>
        /// Navigation objects and their matching ids are set independently, and this class does not
        /// sync them.
        /// </summary>
        public virtual DetalleCompra DetalleCompra { get; set; }
        public virtual DetalleOtrosEgresos DetalleOtrosEgresos { get; set; }
    }
}
