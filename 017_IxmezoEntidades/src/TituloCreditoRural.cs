/*
 * Holds one title's ids, numbers, emission date, Periodo and CodCatastral as plain settable
 * properties with no validation.
 */
using System;

namespace Ixmezo.Entidades
{
    public class TituloCreditoRural
    {
        public int TituloCreditoId { get; set; }
        public string Identificacion { get; set; }
        public int Numero { get; set; }
        public int NumeroJuicioCoactiva { get; set; }
        public DateTime FechaEmision { get; set; }
        public int Periodo { get; set; }
        public int CodCatastral { get; set; }
    }
}
