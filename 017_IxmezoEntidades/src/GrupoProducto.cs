/*
 * Plain record with a GrupoProductoId, code and name, and no behaviour.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class GrupoProducto
    {

        public GrupoProducto() { }

        public int GrupoProductoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
