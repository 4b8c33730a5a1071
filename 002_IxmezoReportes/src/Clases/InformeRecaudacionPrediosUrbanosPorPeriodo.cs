/*
 * Holds one urban collection row with the same fields as the per-date urban class except
 * ZonaNombre; it has no behaviour, and the empty constructor leaves every value at its default.
 */
using System;

namespace Ixmezo.Reportes.Clases
{
    public class InformeRecaudacionPrediosUrbanosPorPeriodo
    {
        #region Campos
        public int Numero { get; set; }
        public int Periodo { get; set; }
        public int Zona { get; set; }
        public int Sector { get; set; }
        public int Manzana { get; set; }
        public int Lote { get; set; }
        public int B { get; set; }
        public int Nivel { get; set; }
        public int PH { get; set; }
        /// <summary>
        /// FecPago is a non-nullable DateTime, so a row with no payment date cannot be told apart
        /// from one set to DateTime.MinValue.
        /// </summary>
        public DateTime FecPago { get; set; }        
        public decimal ImpMunic { get; set; }
        public decimal SerTecni { get; set; }
        public decimal Bomberos { get; set; }
        public decimal Pavim { get; set; }
        public decimal AceBordi { get; set; }
        public decimal ArrSolar { get; set; }
        public decimal Alcan { get; set; }
        public decimal MedRural { get; set; }
        public decimal VivRural { get; set; }
        public decimal SolVacio { get; set; }
        public decimal AseoPubli { get; set; }
        public decimal APagar { get; set; }
        public decimal Descuento { get; set; }
        public decimal Mora { get; set; }
        public decimal Multa { get; set; }
        /// <summary>
        /// TotPagado is independent of the fields above it, so callers must set it themselves.
        /// </summary>
        public decimal TotPagado { get; set; }
        #endregion

        #region Constructores
        public InformeRecaudacionPrediosUrbanosPorPeriodo()
        {
            
        }
        #endregion
    }
}
