/*
 * Holds one line of a cash book. It has ids such as LibroCajaId, DetalleLibroCajaCruceId, BancoId
 * and MetodoPagoId, type strings, dates, a document number and holder, and separate cash, cheque
 * and voucher amounts beside an overall Monto and an Activo string.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class DetalleLibroCaja
    {
        public DetalleLibroCaja()
        {
            // Cheques are held in a List, unlike the HashSets on the other line types, so they
            // keep insertion order and accept the same instance twice.
            this.DetalleChequeLibroCaja = new List<DetalleChequeLibroCaja>();
        }

        public int DetalleLibroCajaId { get; set; }
        public int DetalleLibroCajaCruceId { get; set; }
        public int LibroCajaId { get; set; }
        public int CuentaContableId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int BancoId { get; set; }
        public int NotaCreditoVentaId { get; set; }
        public int MetodoPagoId { get; set; }

        public string Tipo { get; set; }
        public string TipoCancelacion { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string NumeroDocumento { get; set; }
        public string Titular { get; set; }
        public string Concepto { get; set; }
        public decimal MontoEfectivo { get; set; }
        public decimal MontoCheques { get; set; }
        public decimal MontoVouchers { get; set; }
        /// <summary>
        /// Monto is stored next to MontoEfectivo, MontoCheques and MontoVouchers, and this class
        /// does not compute it from them.
        /// </summary>
        public decimal Monto { get; set; }
        public string Activo { get; set; }
        public string Referencia { get; set; }

        public virtual List<DetalleChequeLibroCaja> DetalleChequeLibroCaja { get; set; }
    }
    
}
