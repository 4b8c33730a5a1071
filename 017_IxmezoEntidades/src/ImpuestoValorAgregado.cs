/*
 * A tax rate with a code, name and percentage, valid from FechaDesde to FechaHasta. Nothing here
 * checks that the dates are in order or that different rates' windows do not overlap.
 */
using System;

namespace Ixmezo.Entidades
{
    public class ImpuestoValorAgregado
    {
        public ImpuestoValorAgregado()
        {
        }

        #region Campos
        public int ImpuestoValorAgregadoId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Porcentaje { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        #endregion Campos
    }
}
