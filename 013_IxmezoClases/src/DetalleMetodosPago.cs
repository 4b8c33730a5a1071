/*
 * Holds one payment-method line: an id, its text name and a decimal Monto.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleMetodosPago 
    {
        public Int32 MetodoPagoId { get; set; }
        public String MetodoPago { get; set; }
        public Decimal Monto { get; set; }
    }
}
