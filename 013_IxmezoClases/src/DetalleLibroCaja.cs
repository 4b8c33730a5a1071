/*
 * Holds one cash-book line as plain data. It carries ledger account, party and cost-centre ids,
 * bank and payment-method details, cross-reference ids, dates, document number, holder, cash,
 * cheque and voucher amounts, a general amount and status text. The constructor creates an empty
 * LibroBanco and an empty cheque list, and the CuentaContable field starts as a new entity. As a
 * result, all three references can be read at once on a new line. No member derives one amount
 * from another.
 */
using System;
using System.Collections.Generic;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleLibroCaja
    {
        /// <summary>
        /// This field starts as an empty entity rather than null, so reading its members before an
        /// account is chosen does not throw.
        /// </summary>
        private Ixmezo.Entidades.CuentaContable _CuentaContable = new Ixmezo.Entidades.CuentaContable();
        private int _CuentaContableId;
        private int _TerceroId;
        private int _CentroCostoId;

        private string _CodigoCuentaContable;
        private string _NombreCuentaContable;
        private string _Auxiliar;

        /// <summary>
        /// Both assignments go through virtual properties. A subclass that overrides them has its
        /// setter run during construction, before its own constructor body executes.
        /// </summary>
        public DetalleLibroCaja()
        {
            this.LibroBanco = new LibroBanco();
            this.DetalleChequesLibroCaja = new List<DetalleChequesLibroCaja>();
        }

        public Ixmezo.Entidades.CuentaContable CuentaContable
        {
            get { return _CuentaContable; }
            set { _CuentaContable = value; }
        }

        public int TerceroId
        {
            get { return _TerceroId; }
            set { _TerceroId = value; }
        }

        public int CentroCostoId
        {
            get { return _CentroCostoId; }
            set { _CentroCostoId = value; }
        }

        public string Auxiliar
        {
            get { return _Auxiliar; }
            set { _Auxiliar = value; }
        }

        public int DetalleLibroCajaId { get; set; }
        public int DetalleLibroCajaCruceId { get; set; }
        public int LibroCajaId { get; set; }
        public int LibroCajaCruceId { get; set; }
        public int CuentaContableId { get; set; }
        public int CuentaCorrienteId { get; set; }
        public int NotaCreditoVentaId { get; set; }

        public int BancoId { get; set; }
        public int MetodoPagoId { get; set; }

        public string Tipo { get; set; }
        public string TipoCancelacion { get; set; }

        public string NombreBanco { get; set; }
        public string NombreMetodoPago { get; set; }
        public string CodigoCuentaContable { get; set; }
        public string NombreCuentaContable { get; set; }
        public string NumeroCuentaCorriente { get; set; }
        public string Concepto { get; set; }
        public DateTime FechaEmision { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string NumeroDocumento { get; set; }
        public string Titular { get; set; }

        public decimal MontoEfectivo { get; set; }
        public decimal MontoCheques { get; set; }
        public decimal MontoVouchers { get; set; }
        public decimal Monto { get; set; }

        public string SerieNumeroCruce { get; set; }
        public string SerieNumero { get; set; }
        public string Activo { get; set; }
        public string Referencia { get; set; }


        /// <summary>
        /// These properties are virtual, so subclasses may override them. The constructor's
        /// non-null defaults hold only if an override keeps them.
        /// </summary>
        public virtual LibroBanco LibroBanco { get; set; }
        public virtual List<DetalleChequesLibroCaja> DetalleChequesLibroCaja { get; set; }
    }
}
