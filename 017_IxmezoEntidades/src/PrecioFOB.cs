/*
 * A Precio with FechaDesde and FechaHasta, and the class does not check that the two are in order.
 */
using System;

using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class PrecioFOB
    {
        public PrecioFOB(){}

        public int PrecioFOBId { get; set; }
        public decimal Precio { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
    }
}
