/*
 * Carries one rural property collection row as settable properties with no behaviour; unset
 * numbers stay zero, strings stay null and FecPago stays DateTime.MinValue.
 */
using System;

namespace Ixmezo.Reportes.Clases
{
    public class InformeRecaudacionPrediosRuralesPorFecha
    {
        #region Campos
        public int Numero { get; set; }
        public int Periodo { get; set; }
        /// <summary>
        /// CodCatastral and IDPredial are ints, so any leading zeros in the source codes are not
        /// kept.
        /// </summary>
        public int CodCatastral { get; set; }
        public int IDPredial { get; set; }
        
        public DateTime FecPago { get; set; }
        public String Parroquia { get; set; }
        public String IdTitular { get; set; }
        public String NombreTitular { get; set; }
        public String NombrePredio { get; set; }

        public decimal BaseImpon { get; set; }
        public decimal ImpPrinc { get; set; }
        public decimal ImpMunic { get; set; }
        public decimal ImpBomberos { get; set; }
        public decimal ImpEmision { get; set; }
        /// <summary>
        /// The amounts are stored separately; nothing here derives TotPagado from the other fields.
        /// </summary>
        public decimal APagar { get; set; }
        public decimal Descuento { get; set; }
        public decimal Mora { get; set; }
        public decimal Multa { get; set; }
        public decimal TotPagado { get; set; }
        #endregion

        #region Constructores
        public InformeRecaudacionPrediosRuralesPorFecha()
        {
            
        }
        #endregion
    }
}
