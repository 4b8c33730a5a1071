/*
 * Join record tying a CompraId to a FincaId, with ids only that default to 0.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class Compra_Finca
    {

        public Compra_Finca()
        {

        }

        public int Compra_FincaId { get; set; }
        public int CompraId { get; set; }
        public int FincaId { get; set; }

    }

}
