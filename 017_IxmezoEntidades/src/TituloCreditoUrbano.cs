/*
 * Has the same title fields as TituloCreditoRural, but the single CodCatastral is replaced by the
 * seven location integers Zona through PH that PredioUrbano also uses.
 */
using System;

namespace Ixmezo.Entidades
{
    public class TituloCreditoUrbano
    {
        public int TituloCreditoId { get; set; }
        public string Identificacion { get; set; }
        public int Numero { get; set; }
        public int NumeroJuicioCoactiva { get; set; }
        public DateTime FechaEmision { get; set; }
        public int Periodo { get; set; }
        public int Zona { get; set; }
        public int Sector { get; set; }
        public int Manzana { get; set; }
        public int Lote { get; set; }
        public int B { get; set; }
        public int Nivel { get; set; }
        public int PH { get; set; }
    }
}
