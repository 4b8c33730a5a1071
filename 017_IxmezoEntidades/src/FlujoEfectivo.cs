/*
 * Holds the cash-flow worksheet figures for one fiscal year and accounting account. These cover
 * the previous and current balances and their variation, debit and credit adjustments, and the
 * adjusted variation. They also cover sources, uses and the flow, and its split into received,
 * paid, interest and taxes, investment, financing, bank variation and profit reconciliation.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region FlujoEfectivo
    public class FlujoEfectivo
    {
        public int FlujoEfectivoId { get; set; }

        public int EjercicioContableId { get; set; }

        public int CuentaContableId { get; set; }

        public decimal SaldoAnterior { get; set; }

        public decimal SaldoActual { get; set; }

        public decimal Variacion { get; set; }

        public decimal AjustesDebe { get; set; }

        public decimal AjustesHaber { get; set; }

        public decimal VariacionAjustada { get; set; }

        public decimal Fuentes { get; set; }

        public decimal Usos { get; set; }

        public decimal Flujo { get; set; }

        public decimal Recibido { get; set; }

        public decimal Pagado { get; set; }

        public decimal InteresesImpuestos { get; set; }

        public decimal Inversion { get; set; }

        public decimal Financiamiento { get; set; }

        public decimal VariacionBancos { get; set; }

        /// <summary>
        /// Every amount is a decimal that stays 0 until assigned; nothing here derives one value
        /// from another.
        /// </summary>
        public decimal ConciliacionUtilidad { get; set; }       
    }
    #endregion FlujoEfectivo
}
