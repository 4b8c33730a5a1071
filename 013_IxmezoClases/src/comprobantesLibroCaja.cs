/*
 * Carries one cash-book voucher row: date range and date, third party, process and document keys,
 * status, series and number, user, reference and concept. It also holds payroll-related text
 * fields, amount, balance, a selection flag, and series, amount and balance figures for linked
 * advance and payroll rolls. Every member is a plain auto-property.
 */
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesLibroCaja
    {
        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        public DateTime Fecha { get; set; }


        public int TerceroId { get; set; }

        public int ProcesoId { get; set; }

        public int DocumentoId { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public int LibroCajaId { get; set; }

        public string SerieNumero { get; set; }

        public string Serie { get; set; }

        public int Numero { get; set; }

        public DateTime FechaEmision { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string NombreUsuario { get; set; }

        public string NombreDocumento { get; set; }

        public string Referencia { get; set; }

        public string Concepto { get; set; }

        public string RolAnticipo { get; set; }

        public string RolPago { get; set; }

        public string Viatico { get; set; }

        public string Nomina { get; set; }

        public decimal Monto { get; set; }

        public decimal Saldo { get; set; }

        public bool Seleccionado { get; set; }

        /// <summary>
        /// The RolAnticipoNomina and RolPagoNomina members repeat series, amount and, for advances,
        /// balance as separate values; RolPago has no balance member.
        /// </summary>
        public string RolAnticipoNominaSerieNumero { get; set; }

        public decimal RolAnticipoNominaMonto { get; set; }

        public decimal RolAnticipoNominaSaldo { get; set; }

        public string RolPagoNominaSerieNumero { get; set; }

        public decimal RolPagoNominaMonto { get; set; }
    }
}
