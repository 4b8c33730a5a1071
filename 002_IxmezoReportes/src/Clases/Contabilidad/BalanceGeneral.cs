/*
 * Holds one account line of a balance sheet as public auto-properties with no logic. Every value
 * is whatever the caller assigns, and unset members keep their defaults: null strings, zero
 * numbers and DateTime.MinValue.
 */
using System;

namespace Ixmezo.Reportes.Clases.Contabilidad
{
    public class BalanceGeneral
    {
        public DateTime Fecha { get; set; }
        public string CodigoCuentaContablePadre { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }
        public string Tipo { get; set; }
        public int Nivel { get; set; }
        public string Genero { get; set; }
        public decimal Balance { get; set; }
        public decimal Auxiliar { get; set; }
        /// <summary>
        /// The three totals are stored values; nothing here computes them from Balance or Auxiliar.
        /// </summary>
        public decimal TotalActivo { get; set; }
        public decimal TotalPasivo { get; set; }
        public decimal TotalPatrimonio { get; set; }


    }
}
