/*
 * Holds one row of an urban tax roll for possessors in a period. It extends the location, name and
 * charge members of the plain urban row with land measures, a risk-zone text, a contributor id and
 * a neighbourhood. Each member is a simple get/set auto-property, so the class applies no rules or
 * arithmetic.
 */
using Ixmezo.Negocio;

namespace Ixmezo.Reportes.Clases
{
    public class PadronImpositivoImpuestosUrbanosMunicipalesPosesionariosPorPeriodo
    {
        public int              Numero              { get; set; }

        public int              Periodo             { get; set; }

        public int              Zona                { get; set; }

        public int              Sector              { get; set; }

        public int              Manzana             { get; set; }

        public int              Lote                { get; set; }

        public int              B                   { get; set; }

        public int              Nivel               { get; set; }

        public int              PH                  { get; set; }

        /// <summary>
        /// VxM2, Area and ValTerre are independent decimals; setting two of them does not update
        /// the third.
        /// </summary>
        public decimal          VxM2                { get; set; }

        public decimal          Area                { get; set; }

        public decimal          ValTerre            { get; set; }

        /// <summary>
        /// ZonaRiesgo is a string rather than a flag, and it is null until assigned.
        /// </summary>
        public string        ZonaRiesgo          { get; set; }

        public string        IdContr             { get; set; }

        public string        NombrePosesionario  { get; set; }

        public string        Ciudadela           { get; set; }

        public decimal          ValConst            { get; set; }

        public decimal          ImpMunic            { get; set; }

        public decimal          SerTecni            { get; set; }

        public decimal          SolVacio            { get; set; }

        public decimal          AseoPubli           { get; set; }

        public decimal          Descuento           { get; set; }

        public decimal          Bomberos            { get; set; }

        public decimal          APagar              { get; set; }
    }
}
