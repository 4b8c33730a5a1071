/*
 * A named set of decimal tolerance values: Humedad, Impurezas, the Granos fields, Hongos,
 * DeterioroCalor, LibrasBulto and a Factor.
 */
using System.Data.SqlClient;

namespace Ixmezo.Entidades
{
    public class ValorToleranciaArroz
    {

        public ValorToleranciaArroz() { }

        public int ValorToleranciaArrozId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Humedad { get; set; }
        public decimal Impurezas { get; set; }
        public decimal GranosRojos { get; set; }
        public decimal GranosVerdes { get; set; }
        public decimal Hongos { get; set; }
        public decimal DeterioroCalor { get; set; }
        public decimal GranosQuebrados { get; set; }
        public decimal GranosYesosos { get; set; }
        public decimal LibrasBulto { get; set; }
        /// <summary>
        /// Factor is stored, not computed from the other values, and nothing here checks any range.
        /// </summary>
        public decimal Factor { get; set; }
    }
}
