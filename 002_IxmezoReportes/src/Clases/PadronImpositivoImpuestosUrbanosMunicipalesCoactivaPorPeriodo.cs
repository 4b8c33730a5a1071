/*
 * Holds one row of an urban property tax roll for a period used in enforced collection: location
 * codes, contributor and address details, and the payment, surcharge and debt amounts. Each member
 * is a plain get/set auto-property with no validation or derived values, so each one is whatever
 * the code filling it assigns.
 */
using Ixmezo.Negocio;

namespace Ixmezo.Reportes.Clases
{
    public class PadronImpositivoImpuestosUrbanosMunicipalesCoactivaPorPeriodo
    {
        public int              Numero              { get; set; }

        public int              Periodo             { get; set; }

        public int              Zona                { get; set; }

        public int              Sector              { get; set; }

        public int              Manzana             { get; set; }

        public int              Lote                { get; set; }

        /// <summary>
        /// Zona through PH are int, so an unset code reads as 0, not as missing.
        /// </summary>
        public int              B                   { get; set; }

        public int              Nivel               { get; set; }

        public int              PH                  { get; set; }

        /// <summary>
        /// The string members default to null when never assigned, so readers must allow for null
        /// as well as empty text.
        /// </summary>
        public string        CodAnter            { get; set; }

        public int              Titulo              { get; set; }

        public string        NombreContr         { get; set; }

        public string        Ciudadela           { get; set; }

        public string        Calle               { get; set; }

        public string        NoCalle             { get; set; }

        public string        Entre               { get; set; }

        public string        Norte               { get; set; }

        public string        Sur                 { get; set; }

        public string        Este                { get; set; }

        public string        Oeste               { get; set; }

        public int              TipoPropi           { get; set; }

        public int              PersoJurid          { get; set; }

        public string        LeyAnciano          { get; set; }

        public string        IdContr             { get; set; }

        public string        PosesAdici          { get; set; }

        public string        Direccion           { get; set; }

        public decimal          APagar              { get; set; }

        public decimal          Descuento           { get; set; }

        public decimal          Mora                { get; set; }

        public decimal          Multa               { get; set; }

        /// <summary>
        /// MultaCoact is stored on its own; this class does not compute it from
        /// PorcentajeMultaCoactiva and APagar.
        /// </summary>
        public decimal          PorcentajeMultaCoactiva         { get; set; }

        public decimal          MultaCoact          { get; set; }

        public decimal          TotPagado           { get; set; }

        /// <summary>
        /// Pagado is text, not a bool, so its meaning depends on the values the filler writes.
        /// </summary>
        public string        Pagado              { get; set; }

        public decimal          DeudaAnter          { get; set; }

    }
}
