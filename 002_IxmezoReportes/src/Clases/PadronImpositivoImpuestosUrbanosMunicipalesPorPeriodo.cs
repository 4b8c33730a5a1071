/*
 * Holds one row of an urban property tax roll for a period: location codes, the holder's name, the
 * construction value and the amounts charged. Every member is a plain get/set auto-property, and
 * no total is computed inside the class.
 */
using Ixmezo.Negocio;

namespace Ixmezo.Reportes.Clases
{
    public class PadronImpositivoImpuestosUrbanosMunicipalesPorPeriodo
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

        public string        NombrePosesionario  { get; set; }

        public decimal          ValConst            { get; set; }

        public decimal          ImpMunic            { get; set; }

        public decimal          SerTecni            { get; set; }

        public decimal          SolVacio            { get; set; }

        public decimal          AseoPubli           { get; set; }

        /// <summary>
        /// Descuento is stored as given, so its sign and how it affects APagar are left to the code
        /// that fills and reads this row.
        /// </summary>
        public decimal          Descuento           { get; set; }

        public decimal          Bomberos            { get; set; }

        public decimal          APagar              { get; set; }
    }
}
