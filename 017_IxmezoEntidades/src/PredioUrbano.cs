/*
 * Flat record for one IdContr and Periodo, with the location integers Zona through PH, owner
 * names, a disability grade and the decimal payment amounts, all settable without checks.
 */
using System;

namespace Ixmezo.Entidades
{
    public class PredioUrbano
    {
        public int IdContr { get; set; }
        public int Periodo { get; set; }
        public int Zona { get; set; }
        public int Sector { get; set; }
        public int Manzana { get; set; }
        public int Lote { get; set; }
        public int B { get; set; }
        public int Nivel { get; set; }
        public int PH { get; set; }
        /// <summary>
        /// Name strings stay null until assigned.
        /// </summary>
        public string Nombres { get; set; }
        public string Apellidos { get; set; }
        public decimal GradoDiscapacidad { get; set; }
        public decimal APagar { get; set; }
        /// <summary>
        /// FecPago is a non-nullable DateTime, so if it is never set it reads as DateTime.MinValue.
        /// </summary>
        public DateTime FecPago { get; set; }
        public decimal Pavim { get; set; }
        public decimal Mora { get; set; }
        public decimal MultaCoact { get; set; }
        public decimal TotPagado { get; set; }
    }
}
