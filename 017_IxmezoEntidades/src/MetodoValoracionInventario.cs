/*
 * Inventory valuation method stored as text, valid over the range FechaDesde to FechaHasta; the
 * class does not check that the range is ordered.
 */
using System;

namespace Ixmezo.Entidades
{
    #region MetodoValoracionInventario
    ///<summary>
    ///Clase MetodoValoracionInventario
    ///</summary>
    public class MetodoValoracionInventario
    {
        public MetodoValoracionInventario()
        {
        }

        public int MetodoValoracionInventarioId { get; set; }

        public String Metodo { get; set; }

        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }
    }
    #endregion MetodoValoracionInventario
}
