/*
 * Builds a receipt voucher on ComprobanteCaja. Each kind of money received (cheque, draft,
 * deposit, bank credit note, IVA and income withholdings, card) becomes a line from the base
 * NuevoPago with its payment-method constant. The line is either added with AgregarPago or put in
 * place of the payment at an index with ModificarPago. The customer's open receivables are held in
 * _Debitos, loaded by ConsultarDebitos, and handed with lambdas to the base Repartir, Totalizar
 * and Pagos, which read Seleccionado, Saldo, CuentaPorCobrarId and Pago. Recaudador holds the
 * collector alongside the payments.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// A cash receipt voucher (document 25) while it is edited: payments received in cash, cheques,
    /// deposits, transfers, bank credit notes, withholdings, cards or an offset, the accounts or
    /// receivable it settles, the collector, and the open receivables of the customer (Debitos).
    /// </summary>
    public class ComprobanteIngreso : ComprobanteCaja
    {
        /// <summary>
        /// ConsultarDebitos replaces this list as a whole; the Seleccionado and Pago of each entry
        /// are changed in place.
        /// </summary>
        private List<DetalleDebitosCuentaPorCobrar> _Debitos = new List<DetalleDebitosCuentaPorCobrar>();
        public List<DetalleDebitosCuentaPorCobrar> Debitos { get { return _Debitos; } set { _Debitos = value; } }

        /// <summary>
        /// Starts as an empty collector object rather than null.
        /// </summary>
        public Ixmezo.Entidades.TerceroRecaudador Recaudador = new Ixmezo.Entidades.TerceroRecaudador();

        /// <summary>
        /// The receipt document constant and the independiente flag go straight to ComprobanteCaja.
        /// </summary>
        public ComprobanteIngreso(bool independiente)
            : base((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO, independiente)
        {
        }

        /// <summary>
        /// A received cheque carries the customer's bank and the holder's name. The current-account
        /// slot is 0, unlike the issued cheque of a disbursement.
        /// </summary>
        public void AgregarDetalleCheque(int cuentaContableId, int bancoId, System.DateTime fechaVencimiento, string numeroDocumento, string titular, decimal monto, string concepto)
        {
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.CHEQUE, cuentaContableId, 0, bancoId, fechaVencimiento, numeroDocumento, titular, monto, concepto, Referencia));
        }

        public void ModificarDetalleCheque(int indice, int cuentaContableId, int bancoId, System.DateTime fechaVencimiento, string numeroDocumento, string titular, decimal monto, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.CHEQUE, cuentaContableId, 0, bancoId, fechaVencimiento, numeroDocumento, titular, monto, concepto, Referencia));
        }

        public void AgregarDetalleGiro(int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, System.DateTime fechaVencimiento, decimal monto, string concepto)
        {
            // The draft line takes fechaVencimiento as its date and has no document number or
            // holder.
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.GIRO, cuentaContableId, cuentaCorrienteId, 0, fechaVencimiento, "", "", monto, concepto, Referencia));
        }

        public void ModificarDetalleGiro(int indice, int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, System.DateTime fechaVencimiento, decimal monto, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.GIRO, cuentaContableId, cuentaCorrienteId, 0, fechaVencimiento, "", "", monto, concepto, Referencia));
        }

        public void AgregarDetalleDeposito(int cuentaContableId, int cuentaCorrienteId, System.DateTime fechaVencimiento, string numeroDocumento,
            decimal montoEfectivo, decimal montoCheques, decimal montoVouchers, decimal monto, string concepto)
        {
            // Adding and modifying a deposit share the Deposito builder, so both produce the same
            // line.
            AgregarPago(Deposito(cuentaContableId, cuentaCorrienteId, fechaVencimiento, numeroDocumento, montoEfectivo, montoCheques, montoVouchers, monto, concepto));
        }

        public void ModificarDetalleDeposito(int indice, int cuentaContableId, int cuentaCorrienteId, System.DateTime fechaVencimiento, string numeroDocumento,
            decimal montoEfectivo, decimal montoCheques, decimal montoVouchers, decimal monto, string concepto)
        {
            ModificarPago(indice, Deposito(cuentaContableId, cuentaCorrienteId, fechaVencimiento, numeroDocumento, montoEfectivo, montoCheques, montoVouchers, monto, concepto));
        }

        /// <summary>
        /// Builds a deposit line through NuevoPago and then adds the split into cash, cheques and
        /// vouchers. The monto argument is stored as the line amount exactly as given.
        /// </summary>
        private Ixmezo.Clases.DetalleLibroCaja Deposito(int cuentaContableId, int cuentaCorrienteId, System.DateTime fechaVencimiento, string numeroDocumento,
            decimal montoEfectivo, decimal montoCheques, decimal montoVouchers, decimal monto, string concepto)
        {
            Ixmezo.Clases.DetalleLibroCaja linea = NuevoPago(Constantes.METODOS_PAGO.DEPOSITO, cuentaContableId, cuentaCorrienteId, 0, fechaVencimiento, numeroDocumento, "", monto, concepto, Referencia);
            linea.MontoEfectivo = montoEfectivo;
            linea.MontoCheques = montoCheques;
            linea.MontoVouchers = montoVouchers;
            return linea;
        }

        public void AgregarDetalleNotaCredito(int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, string numeroDocumento, decimal monto, string concepto)
        {
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.NOTA_CREDITO, cuentaContableId, cuentaCorrienteId, 0, fecha, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void ModificarDetalleNotaCredito(int indice, int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, string numeroDocumento, decimal monto, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.NOTA_CREDITO, cuentaContableId, cuentaCorrienteId, 0, fecha, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void AgregarDetalleRetencionIVA(int cuentaContableId, System.DateTime fechaVencimiento, decimal monto, string numeroDocumento, string concepto)
        {
            // Withholding lines carry no current account and no bank, only the account, document
            // number, date and amount.
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.RETENCION_IVA, cuentaContableId, 0, 0, fechaVencimiento, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void ModificarDetalleRetencionIVA(int indice, int cuentaContableId, System.DateTime fechaVencimiento, decimal monto, string numeroDocumento, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.RETENCION_IVA, cuentaContableId, 0, 0, fechaVencimiento, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void AgregarDetalleRetencionRenta(int cuentaContableId, System.DateTime fechaVencimiento, decimal monto, string numeroDocumento, string concepto)
        {
            // Same shape as the IVA withholding line, under the income-withholding payment method.
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.RETENCION_RENTA, cuentaContableId, 0, 0, fechaVencimiento, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void ModificarDetalleRetencionRenta(int indice, int cuentaContableId, System.DateTime fechaVencimiento, decimal monto, string numeroDocumento, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.RETENCION_RENTA, cuentaContableId, 0, 0, fechaVencimiento, numeroDocumento, "", monto, concepto, Referencia));
        }

        /// <summary>
        /// A card voucher; the card is kept in the line's bank field.
        /// </summary>
        public void AgregarDetalleTarjetaCredito(int cuentaContableId, int tarjetaCreditoId, System.DateTime fecha, string numeroDocumento, decimal monto)
        {
            // The card id goes in the bank slot, and the line takes the header Concepto, so the
            // voucher's concept has to be set before the card is added.
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.TARJETA_CREDITO_NACIONAL, cuentaContableId, 0, tarjetaCreditoId, fecha, numeroDocumento, "", monto, Concepto, Referencia));
        }

        /// <summary>
        /// The open invoices and debit notes of the customer.
        /// </summary>
        public override void ConsultarDebitos(int terceroId)
        {
            try
            {
                // A terceroId of 0 or less gives an empty list with no query. The totals are
                // refreshed in both cases, so they match the list just loaded.
                _Debitos = terceroId > 0
                    ? Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarFacturasDebitosPorTercero(0, Variables.Establecimiento.EstablecimientoId, terceroId)
                    : new List<DetalleDebitosCuentaPorCobrar>();
                CalcularTotalDebitosSeleccionados();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public override void CalcularPagosDebitos()
        {
            // The base receives the selection test, Saldo as each receivable's balance, and a
            // setter that writes its share into Pago; the totals are refreshed afterwards.
            Repartir(_Debitos, d => d.Seleccionado, d => d.Saldo, (d, pago) => d.Pago = pago);
            CalcularTotalDebitosSeleccionados();
        }

        public override void CalcularTotalDebitosSeleccionados()
        {
            Totalizar(_Debitos, d => d.Seleccionado, d => d.Saldo, d => d.Pago);
        }

        public override List<KeyValuePair<int, decimal>> PagosDebitos()
        {
            // The base Pagos builds pairs of receivable id and Pago from the selected entries.
            return Pagos(_Debitos, d => d.Seleccionado, d => d.CuentaPorCobrarId, d => d.Pago);
        }
    }
}
