/*
 * A flat record of one issued receivable document, with its amounts, due date, day counts and
 * late-interest figures. All values are assigned from outside.
 */
using System;

namespace Ixmezo.Reportes.Clases.CuentasPorCobrar
{
    public class CuentasPorCobrarComprobantesEmitidos
    {
        public DateTime Fecha { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public int CuentaPorCobrarId { get; set; }
        public string NombreDocumento { get; set; }
        public DateTime FechaEmision { get; set; }
        public string SerieNumero { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string Concepto { get; set; }
        public string Referencia { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string TerceroTelefonos { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
        /// <summary>
        /// The three day counts are plain ints. None is derived from FechaEmision, FechaVencimiento
        /// or Fecha here.
        /// </summary>
        public int DiasCredito { get; set; }
        public int DiasVigencia { get; set; }
        public int DiasVencimiento { get; set; }
        /// <summary>
        /// Nothing computes ValorInteresMora from PorcentajeInteresMora and Saldo. Both are stored
        /// as given.
        /// </summary>
        public decimal PorcentajeInteresMora { get; set; }
        public decimal ValorInteresMora { get; set; }
    }
}
