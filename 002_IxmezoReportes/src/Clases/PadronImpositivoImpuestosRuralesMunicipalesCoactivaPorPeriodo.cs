/*
 * Holds one rural roll row: the rural collection fields without FecPago, plus
 * PorcentajeMultaCoactiva, MultaCoact, Pagado and DeudaAnter, all as plain properties.
 */
using System;

namespace Ixmezo.Reportes.Clases
{
    public class PadronImpositivoImpuestosRuralesMunicipalesCoactivaPorPeriodo
    {
        #region Campos
        public int Numero { get; set; }
        public int Periodo { get; set; }
        public int CodCatastral { get; set; }
        public int IDPredial { get; set; }
        
        public String Parroquia { get; set; }
        public String IdTitular { get; set; }
        public String NombreTitular { get; set; }
        public String NombrePredio { get; set; }

        public decimal BaseImpon { get; set; }
        public decimal ImpPrinc { get; set; }
        public decimal ImpMunic { get; set; }
        public decimal ImpBomberos { get; set; }
        public decimal ImpEmision { get; set; }
        public decimal APagar { get; set; }
        public decimal Descuento { get; set; }
        public decimal Mora { get; set; }
        public decimal Multa { get; set; }
        /// <summary>
        /// Nothing here applies PorcentajeMultaCoactiva to get MultaCoact; both are stored as
        /// given.
        /// </summary>
        public decimal PorcentajeMultaCoactiva { get; set; }
        public decimal MultaCoact { get; set; }
        public decimal TotPagado { get; set; }
        /// <summary>
        /// Pagado is a string rather than a bool, so whoever fills it decides its allowed values,
        /// and it is null when never set.
        /// </summary>
        public String Pagado { get; set; }
        public decimal DeudaAnter { get; set; }
        #endregion

        #region Constructores
        public PadronImpositivoImpuestosRuralesMunicipalesCoactivaPorPeriodo()
        {
            
        }
        #endregion
    }
}
