/*
 * Represents one bank-book entry for posting: document keys and numbers, dates, third party,
 * concept, debit, credit and amount. It also holds a posted flag with the related cash-book and
 * journal numbers, a collection date, balances and a selection flag. Members are plain
 * auto-properties, so Monto, Debe and Haber are not reconciled with each other here.
 */
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesContabilizacionLibroBanco
    {

        public int LibroBancoId { get; set; }

        public int DocumentoId { get; set; }

        public string SerieNumero { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public string NumeroDocumento { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        public string NombreDocumento { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string Concepto { get; set; }

        public string Referencia { get; set; }

        public decimal Debe { get; set; }

        public decimal Haber { get; set; }

        public decimal Monto { get; set; }

        /// <summary>
        /// False by default for a new instance.
        /// </summary>
        public bool Contabilizado { get; set; }

        public string NumeroLibroCaja { get; set; }

        public string NumeroLibroDiario { get; set; }

        public DateTime FechaCobro { get; set; }

        public decimal SaldoAnterior { get; set; }

        public decimal SaldoActual { get; set; }

        public bool Seleccionado { get; set; }
    }
}
