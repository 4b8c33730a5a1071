/*
 * Cash count for a session. It is numbered and dated, and holds the previous and current balance,
 * income and expense totals split by cash-movement reasons and by payment methods, the physical
 * values counted, and any shortage or surplus found. FechaDesde and FechaHasta bound the counted
 * period, while Fecha and FechaEmision are separate dates. Every figure is a stored decimal, and
 * no property derives one from another.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class ArqueoCaja
    {
        /// <summary>
        /// Starting with an empty set lets code add counted physical-value details to a new
        /// instance without a null check.
        /// </summary>
        public ArqueoCaja()
        {
            DetalleValorFisicoArqueoCaja = new HashSet<DetalleValorFisicoCierreCaja>();
        }

        public int ArqueoCajaId { get; set; }
        public int SesionId { get; set; }
        public int Numero { get; set; }
        public DateTime Fecha { get; set; }
        public decimal SaldoAnterior { get; set; }
        public decimal Ingresos { get; set; }
        public decimal Egresos { get; set; }
        public decimal IngresosMotivosMovimientoCaja { get; set; }
        public decimal EgresosMotivosMovimientoCaja { get; set; }
        public decimal ValoresFisicos { get; set; }
        public decimal IngresosMetodosPago { get; set; }
        public decimal EgresosMetodosPago { get; set; }
        public decimal SaldoMetodosPago { get; set; }
        public decimal SaldoActual { get; set; }
        public decimal Faltante { get; set; }
        public decimal Sobrante { get; set; }
        public string TipoComprobante { get; set; }
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
        public string Concepto { get; set; }
        public decimal TotalVentas { get; set; }
        public decimal TotalVentasCredito { get; set; }
        public decimal TotalVentasContado { get; set; }
        public string Notas { get; set; }
        public int EstadoDocumentoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public virtual ICollection<DetalleValorFisicoCierreCaja> DetalleValorFisicoArqueoCaja { get; set; }

    }
}
