/*
 * Carries one cash-box voucher row as plain settable properties with no logic. Unset members keep
 * their type defaults: zero for numbers, null for strings, DateTime.MinValue for dates and false
 * for Seleccionado.
 */
using System;

namespace Ixmezo.Reportes.Clases.Caja {
    /// <summary>
    /// Esta clase representa los comprobantes de la caja.
    /// </summary>
    public class Comprobantes {

        public DateTime Fecha { get; set; }
        /// <summary>
        /// FechaDesde and FechaHasta are independent values, and nothing here checks their order or
        /// ties them to Fecha.
        /// </summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public Int32 ProcesoId { get; set; }
        public Int32 DocumentoId { get; set; }
        public string NombreEstadoDocumento { get; set; }
        public Int32 LibroCajaId { get; set; }
        /// <summary>
        /// SerieNumero sits beside Serie and Numero, and nothing here keeps the three consistent.
        /// </summary>
        public string SerieNumero { get; set; }
        public string Serie { get; set; }
        public Int32 Numero { get; set; }
        public DateTime FechaEmision { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreUsuario { get; set; }
        public string NombreDocumento { get; set; }
        public string Referencia { get; set; }
        public string Concepto { get; set; }
        public decimal Monto { get; set; }
        public decimal Saldo { get; set; }
        public bool Seleccionado { get; set; }
    }
}
