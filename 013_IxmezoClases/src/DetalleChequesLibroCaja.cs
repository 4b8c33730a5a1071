/*
 * Carries one row with an id, two dates, four strings, a decimal Monto and a Seleccionado flag.
 * The empty constructor leaves every value at its type default.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleChequesLibroCaja
    {
        public DetalleChequesLibroCaja()
        {

        }

        public int DetalleLibroCajaChequeId { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string NumeroDocumento { get; set; }
        public string Titular { get; set; }
        public string NombreBanco { get; set; }
        public decimal Monto { get; set; }
        public string Concepto { get; set; }
        /// <summary>
        /// Seleccionado starts false and is only a stored flag, since nothing in this class acts on
        /// it.
        /// </summary>
        public bool Seleccionado { get; set; }
    }
}
