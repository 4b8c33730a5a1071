using System;
using Ixmezo.Clases;

namespace Ixmezo.Winforms
{
    /// <summary>
    /// A cheque the company issues: the current account it is drawn on (and that account's ledger
    /// account), its number, its date and its amount, taken as a payment by bank debit note takes
    /// them; its date is the date it falls due.
    /// </summary>
    public class frmEdicionPagoChequeEmitido : frmEdicionPagoNotaDebito
    {
        public DateTime FechaVencimiento { get { return Fecha; } }

        public frmEdicionPagoChequeEmitido(DateTime fecha)
            : base(fecha)
        {
            Text = "Pago con Cheque";
        }

        /// <summary>
        /// The callers pass anulacionCheque as false; a cheque is taken the same either way.
        /// </summary>
        public frmEdicionPagoChequeEmitido(DateTime fecha, bool anulacionCheque)
            : this(fecha)
        {
        }

        public frmEdicionPagoChequeEmitido(DetalleLibroCaja detalle, bool anulacionCheque)
            : base(detalle)
        {
            Text = "Pago con Cheque";
        }
    }
}
