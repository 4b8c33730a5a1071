/*
 * Plain record with TokenId, code and name, and no behaviour.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Token
    {
        public Token() { }

        public int TokenId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
