/*
 * Holds one row of a rural property tax roll for a period: numeric keys, holder and property
 * names, a taxable base and several tax amounts. Every member is a public get/set auto-property
 * with no logic.
 */
using Ixmezo.Negocio;

namespace Ixmezo.Reportes.Clases
{
    public class PadronImpositivoImpuestosRuralesMunicipalesPorPeriodo
    {
        public int              Numero              { get; set; }

        public int              Periodo             { get; set; }

        public int              CodCatastral        { get; set; }

        public int              IDPredial           { get; set; }

        public string        Parroquia           { get; set; }

        public string        IdTitular           { get; set; }

        public string        NombreTitular       { get; set; }

        public string        NombrePredio        { get; set; }

        /// <summary>
        /// None of these decimals is computed here, so nothing ties APagar to the sum of the
        /// others. Any unset amount stays 0.
        /// </summary>
        public decimal          BaseImpon           { get; set; }

        public decimal          ImpPrinc            { get; set; }

        public decimal          ImpMunic            { get; set; }

        public decimal          ImpBomberos         { get; set; }

        public decimal          ImpEmision          { get; set; }

        public decimal          APagar              { get; set; }

    }
}
