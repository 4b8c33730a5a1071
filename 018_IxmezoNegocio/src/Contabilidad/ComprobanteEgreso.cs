/*
 * Builds a disbursement voucher on top of ComprobanteCaja. Each payment kind (cheque, bank debit
 * note, card) becomes a line from the base NuevoPago with its payment-method constant, and is
 * either added through AgregarPago or put in place of the payment at an index through
 * ModificarPago. The supplier's open payables are held in _Debitos, loaded by ConsultarDebitos,
 * and handed with lambdas to the base Repartir, Totalizar and Pagos, which read Seleccionado,
 * Saldo, CuentaPorPagarId and Pago. GenerarDesdeCuentaPorPagar chains these calls to prefill a
 * voucher that pays the whole balance of one payable.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// A cash disbursement voucher (document 35) while it is edited: payments in cash, issued
    /// cheques, bank debit notes, credit cards or an offset, the accounts or payable it settles,
    /// and the open payables of the supplier (Debitos) it may pay.
    /// </summary>
    public class ComprobanteEgreso : ComprobanteCaja
    {
        /// <summary>
        /// ConsultarDebitos replaces this list as a whole; the Seleccionado and Pago of each entry
        /// are changed in place.
        /// </summary>
        private List<DetalleDebitosCuentaPorPagar> _Debitos = new List<DetalleDebitosCuentaPorPagar>();
        public List<DetalleDebitosCuentaPorPagar> Debitos { get { return _Debitos; } set { _Debitos = value; } }

        /// <summary>
        /// The document constant and the independiente flag go straight to ComprobanteCaja.
        /// </summary>
        public ComprobanteEgreso(bool independiente)
            : base((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO, independiente)
        {
        }

        /// <summary>
        /// An issued cheque draws on the company's current account cuentaCorrienteId. The bank slot
        /// is 0, no holder is kept, and the header Referencia is copied into the line.
        /// </summary>
        public void AgregarDetalleCheque(int cuentaContableId, int cuentaCorrienteId, System.DateTime fechaVencimiento, string numeroDocumento, decimal monto, string concepto)
        {
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.CHEQUE, cuentaContableId, cuentaCorrienteId, 0, fechaVencimiento, numeroDocumento, "", monto, concepto, Referencia));
        }

        /// <summary>
        /// Builds the same line as AgregarDetalleCheque and puts it in place of the payment at
        /// indice.
        /// </summary>
        public void ModificarDetalleCheque(int indice, int cuentaContableId, int cuentaCorrienteId, System.DateTime fechaVencimiento, string numeroDocumento, decimal monto, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.CHEQUE, cuentaContableId, cuentaCorrienteId, 0, fechaVencimiento, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void AgregarDetalleNotaDebito(int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, string numeroDocumento, decimal monto, string concepto)
        {
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.NOTA_DEBITO, cuentaContableId, cuentaCorrienteId, 0, fecha, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void ModificarDetalleNotaDebito(int indice, int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, string numeroDocumento, decimal monto, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.NOTA_DEBITO, cuentaContableId, cuentaCorrienteId, 0, fecha, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void AgregarDetalleTarjetaCredito(int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, string numeroDocumento, decimal monto, string concepto)
        {
            AgregarPago(NuevoPago(Constantes.METODOS_PAGO.TARJETA_CREDITO_NACIONAL, cuentaContableId, cuentaCorrienteId, 0, fecha, numeroDocumento, "", monto, concepto, Referencia));
        }

        public void ModificarDetalleTarjetaCredito(int indice, int cuentaContableId, int cuentaCorrienteId, System.DateTime fecha, string numeroDocumento, decimal monto, string concepto)
        {
            ModificarPago(indice, NuevoPago(Constantes.METODOS_PAGO.TARJETA_CREDITO_NACIONAL, cuentaContableId, cuentaCorrienteId, 0, fecha, numeroDocumento, "", monto, concepto, Referencia));
        }

        /// <summary>
        /// The open invoices and debit notes of the supplier.
        /// </summary>
        public override void ConsultarDebitos(int terceroId)
        {
            try
            {
                // A terceroId of 0 or less gives an empty list with no query. The totals are
                // refreshed in both cases, so they always match the list just loaded.
                _Debitos = terceroId > 0
                    ? Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarFacturasDebitosPorTercero(0, Variables.Establecimiento.EstablecimientoId, terceroId)
                    : new List<DetalleDebitosCuentaPorPagar>();
                CalcularTotalDebitosSeleccionados();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public override void CalcularPagosDebitos()
        {
            // The base receives the selection test, Saldo as each payable's balance, and a setter
            // that writes its share into Pago; the totals are refreshed afterwards.
            Repartir(_Debitos, d => d.Seleccionado, d => d.Saldo, (d, pago) => d.Pago = pago);
            CalcularTotalDebitosSeleccionados();
        }

        public override void CalcularTotalDebitosSeleccionados()
        {
            Totalizar(_Debitos, d => d.Seleccionado, d => d.Saldo, d => d.Pago);
        }

        public override List<KeyValuePair<int, decimal>> PagosDebitos()
        {
            // The base Pagos builds pairs of payable id and Pago from the selected entries.
            return Pagos(_Debitos, d => d.Seleccionado, d => d.CuentaPorPagarId, d => d.Pago);
        }

        /// <summary>
        /// Prepares the payment of one payable: its supplier, its balance as the amount, the
        /// payable selected among the debts and the supplier's account as the line settled.
        /// </summary>
        public ComprobanteEgreso GenerarDesdeCuentaPorPagar(int cuentaPorPagarId)
        {
            try
            {
                // The payable is read first, so a missing id throws before Limpiar empties the
                // current voucher.
                List<Ixmezo.Entidades.CuentaPorPagar> cuentas = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId);
                if (cuentas.Count <= 0)
                {
                    throw new NegocioException("Cuenta por pagar no existe...");
                }
                Limpiar();
                AsignarTercero(cuentas[0].TerceroId);
                Concepto = cuentas[0].Concepto;
                // The reference joins series and number with a dash: series "A" and number 15 give
                // "A-15". This reference is then passed to the payment lines and to the settlement
                // line.
                Referencia = cuentas[0].Serie + "-" + cuentas[0].Numero;
                // The debts must load after AsignarTercero and before the loop, because
                // ConsultarDebitos replaces the list the loop marks. Only the requested payable
                // stays selected.
                ConsultarDebitos(TerceroId);
                foreach (DetalleDebitosCuentaPorPagar debito in _Debitos)
                {
                    debito.Seleccionado = debito.CuentaPorPagarId == cuentaPorPagarId;
                }
                // The payable's balance becomes the cash amount before CalcularPagosDebitos
                // distributes it over the selected payable.
                AsignarMontoEfectivo(cuentas[0].Saldo);
                CalcularPagosDebitos();
                AsignarTipoCancelacion("CXP", Concepto);
                List<Ixmezo.Entidades.TerceroProveedor> proveedor = Ixmezo.Datos.Sistema.TerceroProveedor.Get().ConsultarIdTercero(TerceroId);
                if (proveedor.Count > 0 && proveedor[0].CuentaContableId > 0)
                {
                    AsignarCuentaContableCancelacion(0, Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(proveedor[0].CuentaContableId)[0], null, Referencia);
                }
                AsignarMontoCancelacion(0, cuentas[0].Saldo);
                // Returns the same object so that calls can be chained.
                return this;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }
    }
}
