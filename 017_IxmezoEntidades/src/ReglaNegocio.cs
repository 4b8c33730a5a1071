/*
 * A rule record with a Codigo, a string Valor and FechaDesde and FechaHasta dates.
 */
using System;

using System.Data.SqlClient;
namespace Ixmezo.Entidades
{
    public class ReglaNegocio
    {
        public ReglaNegocio() { }

        public int ReglaNegocioId { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// Valor is text, so a numeric rule needs parsing by the reader.
        /// </summary>
        public string Valor { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }        
    }
}
