/*
 * Carries one urban property collection row with Zona, Sector, Manzana, Lote and other int fields,
 * and a ZonaNombre string beside the numeric Zona. No member computes anything, so totals and
 * consistency depend on whoever fills the object.
 */
using System;

namespace Ixmezo.Reportes.Clases
{
    public class InformeRecaudacionPrediosUrbanosPorFecha
    {
        #region Campos
        public int Numero { get; set; }
        public int Periodo { get; set; }
        /// <summary>
        /// These parts are ints, so values with leading zeros lose them, and a part that is never
        /// set reads as 0.
        /// </summary>
        public int Zona { get; set; }
        public String ZonaNombre { get; set; }
        public int Sector { get; set; }
        public int Manzana { get; set; }
        public int Lote { get; set; }
        public int B { get; set; }
        public int Nivel { get; set; }
        public int PH { get; set; }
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
        /// <summary>
        /// TotPagado is not computed from APagar, Descuento, Mora or Multa here.
        /// </summary>
        public decimal APagar { get; set; }
        public decimal Descuento { get; set; }
        public decimal Mora { get; set; }
        public decimal Multa { get; set; }
        public decimal TotPagado { get; set; }
        #endregion

        #region Constructores
        public InformeRecaudacionPrediosUrbanosPorFecha()
        {
            
        }
        #endregion
    }
}
