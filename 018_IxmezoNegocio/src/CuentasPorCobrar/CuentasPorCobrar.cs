using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.CuentasPorCobrar
{
    using Datos = Ixmezo.Datos.Async.CuentasPorCobrar;

    /// <summary>
    /// The receivables of the customers. A sale leaves a debit for its total, of which what was paid
    /// at the sale is already paid; a credit note leaves a credit, applied to the debit of the sale it
    /// returns. A credit applied to a debit is a payment between the two (PagoCuentaPorCobrar): the
    /// balance of both goes down by its amount. The callers hold the transaction.
    /// </summary>
    public class CuentasPorCobrar
    {
        private CuentasPorCobrar()
        {
        }

        public static CuentasPorCobrar Get()
        {
            return Singleton<CuentasPorCobrar>.Instancia;
        }

        public List<Ixmezo.Entidades.CuentaPorCobrar> Consultar(int _CuentaPorCobrarId)
        {
            try
            {
                return Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().Consultar(_CuentaPorCobrarId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// What the customer owes in the establishment: the balance of its debits less that of its
        /// credits.
        /// </summary>
        public decimal ConsultarBalancePorTercero(int establecimientoId, int terceroId)
        {
            try
            {
                return Datos.CuentasPorCobrar.Get().ConsultarBalancePorTercero(establecimientoId, terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The receivables issued in the range, of one customer when terceroId is given; with
        /// anulados, the annulled ones instead.
        /// </summary>
        public List<Clases.ComprobantesCuentaPorCobrar> ConsultarComprobantesPorTerceroPorFecha(FiltroSaldo filtroSaldo, int terceroId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulados)
        {
            try
            {
                int opcion = anulados ? 2 : (int)filtroSaldo;
                return terceroId > 0
                    ? Datos.CuentasPorCobrar.Get().ConsultarComprobantesPorTerceroPorFecha(opcion, Variables.Establecimiento.EstablecimientoId, terceroId, fechaDesde, fechaHasta)
                    : Datos.CuentasPorCobrar.Get().ConsultarComprobantesPorFecha(opcion, Variables.Establecimiento.EstablecimientoId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The open invoices and debits of the establishment whose credit term is up to the days
        /// given, with the days they have run and are past due.
        /// </summary>
        public List<Clases.ComprobantesCuentaPorCobrar> ConsultarDebitosCuentasPorCobrarPorVencimiento(int diasCredito)
        {
            try
            {
                return Datos.CuentasPorCobrar.Get().ConsultarVencimientosDebitosCuentasPorCobrar(Variables.Establecimiento.EstablecimientoId, diasCredito, 0);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The open invoices and debits of the customer, that a credit note may pay.
        /// </summary>
        public List<Clases.DetalleDebitosCuentaPorCobrar> ConsultarFacturasDebitosPorCancelar(int terceroId)
        {
            try
            {
                return Datos.CuentasPorCobrar.Get().ConsultarFacturasDebitosPorTercero(1, Variables.Establecimiento.EstablecimientoId, terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A credit note of the customer pays one of its invoices or debits: by what is left of
        /// the note, up to the balance of the debit.
        /// </summary>
        public void RelacionarNotaCredito(int cuentaPorCobrarCreditoId, int cuentaPorCobrarDebitoId)
        {
            try
            {
                bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                Entidades.CuentaPorCobrar credito = Consultar(cuentaPorCobrarCreditoId)[0];
                Entidades.CuentaPorCobrar debito = Consultar(cuentaPorCobrarDebitoId)[0];
                decimal monto = Math.Min(credito.Saldo, debito.Saldo);
                if (monto <= 0.00M)
                {
                    throw new NegocioException("La nota de crédito o la factura no tienen saldo.");
                }
                Aplicar(credito, debito, monto);
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Writes again the payments and balance of a receivable from the payments stored for it:
        /// those it receives when it is a debit, those it makes when it is a credit.
        /// </summary>
        public void CorregirSaldo(int cuentaPorCobrarId)
        {
            try
            {
                Entidades.CuentaPorCobrar cuenta = Consultar(cuentaPorCobrarId)[0];
                bool credito = Datos.PagosCuentasPorCobrar.Get().ConsultarPorCredito(cuentaPorCobrarId).Count > 0
                    || cuenta.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_CREDITO || cuenta.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_PAGO
                    || cuenta.DocumentoId == (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_ANTICIPO;
                decimal pagos = credito ? Datos.CuentasPorCobrar.Get().ConsultarPagosAcumuladosPorCredito(cuentaPorCobrarId) : Datos.CuentasPorCobrar.Get().ConsultarPagosAcumuladosPorDebito(cuentaPorCobrarId);
                int numeroPagos = credito ? Datos.CuentasPorCobrar.Get().ConsultarNumeroPagosPorCredito(cuentaPorCobrarId) : Datos.CuentasPorCobrar.Get().ConsultarNumeroPagosPorDebito(cuentaPorCobrarId);
                Datos.CuentasPorCobrar.Get().ModificarPagos(cuentaPorCobrarId, cuenta.FechaUltimoPago, cuenta.MontoUltimoPago, pagos, cuenta.Total - pagos, cuenta.Total, numeroPagos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #region Ventas

        /// <summary>
        /// The debit of a sale: its total, less what was paid with the sale; the credits of the
        /// customer chosen as previous payments are then applied to it.
        /// </summary>
        public Entidades.CuentaPorCobrar AgregarVenta(Ventas.Venta venta)
        {
            try
            {
                int documentoId = venta.DocumentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA ? (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_VENTA : (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_FACTURA;
                Entidades.CuentaPorCobrar debito = Nueva(venta.PuntoEmisionId, Ventas.Ventas.ProcesoId(venta.DocumentoId), documentoId, venta.TerceroId, venta.Serie, venta.Numero,
                    venta.FechaEmision, venta.FechaVencimiento, venta.Concepto, venta.Referencia, venta.Total);
                CargarPagosVenta(debito, venta);
                debito.CuentaPorCobrarId = Datos.CuentasPorCobrar.Get().Agregar(debito);
                Entidades.CuentaPorCobrar_Venta relacion = new Entidades.CuentaPorCobrar_Venta();
                relacion.CuentaPorCobrarId = debito.CuentaPorCobrarId;
                relacion.VentaId = venta.VentaId;
                Datos.CuentaPorCobrarPorVenta.Get().Agregar(relacion);
                AplicarCreditos(debito, venta);
                return debito;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An edited sale brings its debit to its new total and payments; the credits it had taken
        /// go back to the customer and those chosen now are applied.
        /// </summary>
        public void ModificarVenta(Ventas.Venta venta)
        {
            try
            {
                List<Entidades.CuentaPorCobrar> debitos = Datos.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(venta.VentaId);
                if (debitos.Count <= 0)
                {
                    AgregarVenta(venta);
                    return;
                }
                Entidades.CuentaPorCobrar debito = debitos[0];
                LiberarPagos(debito.CuentaPorCobrarId);
                debito.TerceroId = venta.TerceroId;
                debito.FechaEmision = venta.FechaEmision;
                debito.FechaVencimiento = venta.FechaVencimiento;
                debito.Concepto = venta.Concepto;
                debito.Referencia = venta.Referencia;
                debito.Monto = venta.Total;
                debito.Total = venta.Total;
                debito.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                CargarPagosVenta(debito, venta);
                Datos.CuentasPorCobrar.Get().Modificar(debito);
                AplicarCreditos(debito, venta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private static void CargarPagosVenta(Entidades.CuentaPorCobrar debito, Ventas.Venta venta)
        {
            decimal pagado = 0.0M;
            foreach (Clases.DetalleMetodoPagoVenta pago in venta.DetalleMetodoPagoVenta)
            {
                pagado += pago.Monto;
            }
            debito.PagosAcumulados = pagado;
            debito.Saldo = venta.Total - pagado;
            debito.NumeroPagos = pagado > 0 ? 1 : 0;
            debito.MontoUltimoPago = pagado;
            debito.FechaUltimoPago = venta.FechaEmision;
        }

        private void AplicarCreditos(Entidades.CuentaPorCobrar debito, Ventas.Venta venta)
        {
            decimal pendiente = venta.PagosPrevios;
            foreach (Clases.DetalleCreditosCuentaPorCobrar credito in venta.Creditos)
            {
                if (!credito.Seleccionado || pendiente <= 0)
                {
                    continue;
                }
                decimal monto = Math.Min(credito.Saldo, pendiente);
                Aplicar(Consultar(credito.CuentaPorCobrarId)[0], debito, monto);
                pendiente -= monto;
            }
        }

        #endregion

        #region Notas de credito

        /// <summary>
        /// The credit of a credit note, applied to the debit of the sale it returns up to the balance
        /// of that debit; what is left stays as a credit of the customer.
        /// </summary>
        public void AgregarCredito(Ventas.NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                Entidades.CuentaPorCobrar credito = Nueva(notaCreditoVenta.PuntoEmisionId, 5, (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_CREDITO, notaCreditoVenta.TerceroId, notaCreditoVenta.Serie,
                    notaCreditoVenta.Numero, notaCreditoVenta.FechaEmision, notaCreditoVenta.FechaVencimiento, notaCreditoVenta.Notas, "Venta " + notaCreditoVenta.SerieVenta + "-" + notaCreditoVenta.NumeroVenta, notaCreditoVenta.Total);
                credito.CuentaPorCobrarId = Datos.CuentasPorCobrar.Get().Agregar(credito);
                Entidades.CuentaPorCobrar_NotaCreditoVenta relacion = new Entidades.CuentaPorCobrar_NotaCreditoVenta();
                relacion.CuentaPorCobrarId = credito.CuentaPorCobrarId;
                relacion.NotaCreditoVentaId = notaCreditoVenta.NotaCreditoVentaId;
                Datos.CuentaPorCobrarPorNotaCreditoVenta.Get().Agregar(relacion);
                AplicarAVenta(credito, notaCreditoVenta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarCredito(Ventas.NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                List<Entidades.CuentaPorCobrar> creditos = Datos.CuentaPorCobrarPorNotaCreditoVenta.Get().ConsultarPorNotaCredito(notaCreditoVenta.NotaCreditoVentaId);
                if (creditos.Count <= 0)
                {
                    AgregarCredito(notaCreditoVenta);
                    return;
                }
                Entidades.CuentaPorCobrar credito = creditos[0];
                LiberarPagos(credito.CuentaPorCobrarId);
                credito = Consultar(credito.CuentaPorCobrarId)[0];
                credito.FechaEmision = notaCreditoVenta.FechaEmision;
                credito.Monto = notaCreditoVenta.Total;
                credito.Total = notaCreditoVenta.Total;
                credito.Saldo = notaCreditoVenta.Total;
                credito.PagosAcumulados = 0.0M;
                credito.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                Datos.CuentasPorCobrar.Get().Modificar(credito);
                AplicarAVenta(credito, notaCreditoVenta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void AplicarAVenta(Entidades.CuentaPorCobrar credito, Ventas.NotaCreditoVenta notaCreditoVenta)
        {
            List<Entidades.Venta> ventas = Ixmezo.Datos.Async.Ventas.Ventas.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId,
                (int)Constantes.DOCUMENTOS.VENTAS_FACTURA, notaCreditoVenta.SerieVenta, notaCreditoVenta.NumeroVenta);
            bool notaDebito = notaCreditoVenta.NotaDebitoVenta.NotaDebitoVentaId > 0;
            if (ventas.Count <= 0 && !notaDebito)
            {
                return;
            }
            foreach (Entidades.CuentaPorCobrar debito in notaDebito ? Datos.CuentaPorCobrarPorNotaDebitoVenta.Get().ConsultarPorNotaDebito(notaCreditoVenta.NotaDebitoVenta.NotaDebitoVentaId)
                : Datos.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventas[0].VentaId))
            {
                if (debito.Saldo > 0 && debito.EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    Aplicar(credito, debito, Math.Min(debito.Saldo, credito.Saldo));
                }
            }
        }

        #endregion

        #region Estados

        /// <summary>
        /// The debit of a debit note: its total is owed by the customer, payable by the due date of
        /// the sale it raises.
        /// </summary>
        public void AgregarNotaDebito(Ventas.NotaDebitoVenta notaDebitoVenta)
        {
            try
            {
                Entidades.CuentaPorCobrar debito = Nueva(notaDebitoVenta.PuntoEmisionId, (int)Constantes.PROCESOS.VENTAS_NOTA_DEBITO, (int)Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_DEBITO,
                    notaDebitoVenta.TerceroId, notaDebitoVenta.Serie, notaDebitoVenta.Numero, notaDebitoVenta.FechaEmision, notaDebitoVenta.Venta.FechaVencimiento,
                    notaDebitoVenta.Concepto, notaDebitoVenta.Referencia, notaDebitoVenta.Total);
                debito.CuentaPorCobrarId = Datos.CuentasPorCobrar.Get().Agregar(debito);
                Entidades.CuentaPorCobrar_NotaDebitoVenta relacion = new Entidades.CuentaPorCobrar_NotaDebitoVenta();
                relacion.CuentaPorCobrarId = debito.CuentaPorCobrarId;
                relacion.NotaDebitoVentaId = notaDebitoVenta.NotaDebitoVentaId;
                Datos.CuentaPorCobrarPorNotaDebitoVenta.Get().Agregar(relacion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An edited debit note brings its debit to its new total; what was paid of it stays paid.
        /// </summary>
        public void ModificarNotaDebito(Ventas.NotaDebitoVenta notaDebitoVenta)
        {
            try
            {
                List<Entidades.CuentaPorCobrar> debitos = Datos.CuentaPorCobrarPorNotaDebitoVenta.Get().ConsultarPorNotaDebito(notaDebitoVenta.NotaDebitoVentaId);
                if (debitos.Count <= 0)
                {
                    AgregarNotaDebito(notaDebitoVenta);
                    return;
                }
                Entidades.CuentaPorCobrar debito = debitos[0];
                debito.FechaEmision = notaDebitoVenta.FechaEmision;
                debito.Concepto = notaDebitoVenta.Concepto;
                debito.Saldo = notaDebitoVenta.Total - debito.PagosAcumulados;
                debito.Monto = notaDebitoVenta.Total;
                debito.Total = notaDebitoVenta.Total;
                debito.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                Datos.CuentasPorCobrar.Get().Modificar(debito);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// An annulled receivable no longer counts: when liberarPagos is set, the credits applied
        /// to it or from it are given back first.
        /// </summary>
        public void Anular(int cuentaPorCobrarId, string motivo, bool liberarPagos)
        {
            try
            {
                if (liberarPagos)
                {
                    LiberarPagos(cuentaPorCobrarId);
                }
                Datos.CuentasPorCobrar.Get().ModificarEstado(cuentaPorCobrarId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Restaurar(int cuentaPorCobrarId, string motivo)
        {
            try
            {
                Datos.CuentasPorCobrar.Get().ModificarEstado(cuentaPorCobrarId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion

        #region Pagos entre creditos y debitos

        /// <summary>
        /// The reference of a receivable lists the documents that pay it; after a payment is
        /// removed it is written again from the ones that remain.
        /// </summary>
        public void ModificarReferencia(int cuentaPorCobrarId)
        {
            try
            {
                List<string> referencias = new List<string>();
                foreach (Clases.PagosCuentaPorCobrar pago in PagosCuentasPorCobrar.Get().ConsultarPorDebito(cuentaPorCobrarId))
                {
                    referencias.Add(pago.SerieNumero);
                }
                Datos.CuentasPorCobrar.Get().ModificarReferencia(cuentaPorCobrarId, string.Join("; ", referencias));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private static Entidades.CuentaPorCobrar Nueva(int puntoEmisionId, int procesoId, int documentoId, int terceroId, string serie, int numero,
            System.DateTime fechaEmision, System.DateTime fechaVencimiento, string concepto, string referencia, decimal total)
        {
            Entidades.CuentaPorCobrar cuenta = new Entidades.CuentaPorCobrar();
            cuenta.PuntoEmisionId = puntoEmisionId;
            cuenta.ProcesoId = procesoId;
            cuenta.DocumentoId = documentoId;
            cuenta.TerceroId = terceroId;
            cuenta.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            cuenta.UsuarioId = Variables.Usuario.UsuarioId;
            cuenta.Serie = serie;
            cuenta.Numero = numero;
            cuenta.FechaEmision = fechaEmision;
            cuenta.FechaVencimiento = fechaVencimiento < fechaEmision ? fechaEmision : fechaVencimiento;
            cuenta.FechaUltimoPago = fechaEmision;
            cuenta.Concepto = concepto ?? "";
            cuenta.Referencia = referencia ?? "";
            cuenta.Notas = "";
            cuenta.Monto = total;
            cuenta.Total = total;
            cuenta.Saldo = total;
            return cuenta;
        }

        /// <summary>
        /// A credit pays a debit by the amount given: both balances go down by it.
        /// </summary>
        private void Aplicar(Entidades.CuentaPorCobrar credito, Entidades.CuentaPorCobrar debito, decimal monto)
        {
            if (monto <= 0)
            {
                return;
            }
            Entidades.PagoCuentaPorCobrar pago = new Entidades.PagoCuentaPorCobrar();
            pago.CuentaPorCobrarCreditoId = credito.CuentaPorCobrarId;
            pago.CuentaPorCobrarDebitoId = debito.CuentaPorCobrarId;
            pago.Monto = monto;
            Datos.PagosCuentasPorCobrar.Get().Agregar(pago);
            Mover(credito, -monto);
            Mover(debito, -monto);
        }

        private static void Mover(Entidades.CuentaPorCobrar cuenta, decimal monto)
        {
            cuenta.Saldo += monto;
            cuenta.PagosAcumulados -= monto;
            cuenta.NumeroPagos += monto < 0 ? 1 : -1;
            cuenta.MontoUltimoPago = Math.Abs(monto);
            Datos.CuentasPorCobrar.Get().ModificarPagos(cuenta.CuentaPorCobrarId, cuenta.FechaUltimoPago, cuenta.MontoUltimoPago, cuenta.PagosAcumulados, cuenta.Saldo, cuenta.Total, cuenta.NumeroPagos);
        }

        /// <summary>
        /// Undoes the payments between this receivable and others: each one's balance comes back.
        /// </summary>
        private void LiberarPagos(int cuentaPorCobrarId)
        {
            foreach (Clases.DetallePagosCuentaPorCobrar pago in Datos.PagosCuentasPorCobrar.Get().ConsultarPorDebito(cuentaPorCobrarId))
            {
                Mover(Consultar(pago.CuentaPorCobrarCreditoId)[0], pago.Monto);
                Mover(Consultar(cuentaPorCobrarId)[0], pago.Monto);
            }
            Datos.PagosCuentasPorCobrar.Get().EliminarPorDebito(cuentaPorCobrarId);
            foreach (Clases.DetallePagosCuentaPorCobrar pago in Datos.PagosCuentasPorCobrar.Get().ConsultarPorCredito(cuentaPorCobrarId))
            {
                Mover(Consultar(pago.CuentaPorCobrarDebitoId)[0], pago.Monto);
                Mover(Consultar(cuentaPorCobrarId)[0], pago.Monto);
            }
            Datos.PagosCuentasPorCobrar.Get().EliminarPorCredito(cuentaPorCobrarId);
        }

        #endregion
    

        public void CorregirReferencia(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().CorregirReferencia(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
