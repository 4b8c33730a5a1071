/*
 * Holds one received cheque as a single flat row. It carries the cash-book entries for both the
 * cheque and its deposit, each with its own id, date and series-number string, along with the
 * issuing third party and the amount.
 */
using System;
using Ixmezo.Entorno;
using System.Windows.Forms;
using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleChequesRecibidos
    {
        public int DetalleId { get; set; }
        public int LibroCajaId { get; set; }
        public int LibroCajaIdCheque { get; set; }
        public int LibroCajaIdDeposito { get; set; }
        public int DocumentoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaEmisionLibroCajaCheque { get; set; }
        public DateTime FechaVencimientoLibroCajaCheque { get; set; }
        public DateTime FechaEmisionLibroCajaDeposito { get; set; }
        public string NumeroDocumento { get; set; }
        public string SenieNumeroLibroCajaCheque { get; set; }
        public string SenieNumeroLibroCajaDeposito { get; set; }
        public string NombreBanco { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public decimal Monto { get; set; }
        /// <summary>
        /// Cobrado and Depositado are bools, while Activo is a string, so the three flags are
        /// tested differently.
        /// </summary>
        public bool Cobrado { get; set; }
        public bool Depositado { get; set; }
        public string Activo { get; set; }
    }
}
