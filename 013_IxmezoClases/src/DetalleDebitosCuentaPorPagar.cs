/*
 * Holds one payable debit row as plain data: document, series and number, party, due date, amount,
 * balance, days overdue, late-interest figures, total, payment and a selection flag.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleDebitosCuentaPorPagar
    {
        public int CuentaPorPagarId { get; set; }
        
        public string NombreDocumento { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        /// <summary>
        /// SerieNumero is separate from Serie and Numero, and no member here syncs them.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Referencia { get; set; }
        public string Concepto { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
        public int DiasVencimiento { get; set; }
        public decimal PorcentajeInteresMora { get; set; }
        public decimal ValorInteresMora { get; set; }
        public decimal Total { get; set; }
        public decimal Pago { get; set; }
        public bool Seleccionado { get; set; }

    }
}
