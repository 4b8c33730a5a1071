/*
 * Holds one Despacho header as settable properties: tercero data, three dates, serie and number, a
 * plate and two decimals, with no logic.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class Despacho
    {
        public Int32 DespachoId { get; set; }
        public Int32 TerceroId { get; set; }
        public String TerceroIdentificacion { get; set; }
        public String TerceroNombre { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaEntrega { get; set; }
        public DateTime FechaSalida { get; set; }
        public String SerieNumero { get; set; }
        public String Placa { get; set; }
        /// <summary>
        /// NumeroSacos is a decimal, so fractional counts are not ruled out here.
        /// </summary>
        public Decimal NumeroSacos { get; set; }
        public Decimal Total { get; set; }
    }
}
