/*
 * Basic salary amount valid from FechaDesde to FechaHasta. The empty constructor leaves Sueldo at
 * 0 and both dates at DateTime.MinValue until they are set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region SueldoBasico
    ///<summary>
    ///Clase SueldoBasico
    ///</summary>
    public class SueldoBasico
    {
        public SueldoBasico()
        {
        }

        public int SueldoBasicoId { get; set; }

        public decimal Sueldo { get; set; }

        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }
    }
    #endregion SueldoBasico
}
