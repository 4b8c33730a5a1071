/*
 * Holds one DetalleTarjetaCredito line of a LibroCaja record: its ids, the holder and transaction
 * text fields, FechaTransaccion and Monto.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleTarjetaCreditoLibroCaja
    {

        public int LibroCajaId { get; set; }
        public int DetalleTarjetaCreditoLibroCajaId { get; set; }
        public int TarjetaCreditoId { get; set; }
        public int CuentaContableId { get; set; }
        public String NombreTarjetaCredito { get; set; }
        public String NombreTitular { get; set; }
        /// <summary>
        /// Numero, Autorizacion and NumeroTransaccion are strings, so their text is kept as given
        /// with no numeric check.
        /// </summary>
        public String Numero { get; set; }
        public String Autorizacion { get; set; }
        public String NumeroTransaccion { get; set; }
        public DateTime FechaTransaccion { get; set; }
        public decimal Monto { get; set; }
      
    }
}
