/*
 * Join record pairing a CompraId with a VentaId, with ids only.
 */
using System.Data.SqlClient;


namespace Ixmezo.Entidades
{
    public class Compra_Venta
    {
        public int Compra_VentaId { get; set; }
        public int CompraId { get; set; }
        public int VentaId { get; set; }        
    }
}
