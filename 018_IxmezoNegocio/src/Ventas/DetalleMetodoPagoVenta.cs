/*
 * Records sale payments that are tax withholdings, and reads and deletes those payment lines. Both
 * public add methods pass fixed zeros and empty strings into one private routine. That routine
 * opens a transaction and checks that the payment method and ledger account exist. It also checks
 * the bank, current account and withholding concepts, but only those whose id is above zero. It
 * then builds the entity, stores it and confirms. Every public method turns any failure into a
 * NegocioException that carries only the original message.
 */
using Ixmezo.Clases;
using Ixmezo.Datos;
using Ixmezo.Datos.Async.Sistema;
using CuentaContable = Ixmezo.Entidades.CuentaContable;
using ConceptoRetencionImpuestoRenta = Ixmezo.Entidades.ConceptoRetencionImpuestoRenta;
using DateTime = System.DateTime;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    public class DetalleMetodoPagoVenta
    {
        /// <summary>
        /// Private, so outside code cannot use new and must go through Get.
        /// </summary>
        private DetalleMetodoPagoVenta()
        {
        }

        public static DetalleMetodoPagoVenta Get()
        {
            return Singleton<DetalleMetodoPagoVenta>.Instancia;
        }

        /// <summary>
        /// Hands the sale id straight to the data layer and returns its rows unchanged; no business
        /// check runs here.
        /// </summary>
        public List<Ixmezo.Clases.DetalleMetodoPagoVenta> Consultar(int ventaId)
        {
            try
            {
                return Datos.DetalleMetodoPagoVenta.Get().Consultar(ventaId);
            }
            catch (Exception exc)
            {
                // Only the message survives; the original exception type, stack trace and inner
                // exception are not carried on.
                throw new NegocioException(exc.Message);
            }
        }

        public void EliminarId(int detalleMetodoPagoVentaId)
        {
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion, pairing the
                // confirm with this start.
                bool iniciarTransaccion = BaseDatos.Get().IniciarTransaccion();
                
                Datos.DetalleMetodoPagoVenta.Get().EliminarId(detalleMetodoPagoVentaId);

                BaseDatos.Get().ConfirmarTransaccion(iniciarTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Zeros for bank, current account and income-tax concept make the private routine skip
        /// those lookups, and the emission date doubles as the due date. For example,
        /// conceptoRetencionIVAId 5 is checked against the IVA concepts, while the income-tax slot
        /// is stored as 0 unchecked.
        /// </summary>
        public void AgregarRetencionIVA(int ventaId, int metodoPagoId, int cuentaContableId, int conceptoRetencionIVAId, DateTime fechaEmision, string numeroDocumento, decimal monto)
        {
            try
            {
                AgregarDetalleMetodoPagoVenta(ventaId, metodoPagoId, cuentaContableId, 0, 0, conceptoRetencionIVAId, 0, string.Empty, fechaEmision, fechaEmision, numeroDocumento, monto, string.Empty);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors AgregarRetencionIVA, except the concept id goes in the income-tax slot and the
        /// IVA slot gets 0.
        /// </summary>
        public void AgregarRetencionRenta(int ventaId, int metodoPagoId, int cuentaContableId, int conceptoRetencionImpuestroRentaId, DateTime fechaEmision, string numeroDocumento, decimal monto)
        {
            try
            {
                AgregarDetalleMetodoPagoVenta(ventaId, metodoPagoId, cuentaContableId, 0, 0, 0, conceptoRetencionImpuestroRentaId, string.Empty, fechaEmision, fechaEmision, numeroDocumento, monto, string.Empty);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Each id above zero must match an existing record before anything is written; an id of 0
        /// or below skips its check and is stored as given.
        /// </summary>
        private void AgregarDetalleMetodoPagoVenta(int ventaId, int metodoPagoId, int cuentaContableId, int bancoId, int cuentaCorrienteId, int conceptoRetencionIVAId, int conceptoRetencionImpuestoRentaId, string concepto, DateTime fechaEmision, DateTime fechaVencimiento, string numeroDocumento, decimal monto, string titular)
        {
            try
            {
                bool iniciarTransaccion = BaseDatos.Get().IniciarTransaccion();

                string nombreCuentaContable = null;
                string nombreBanco = null;
                string nombreCuentaCorriente = null;

                MetodoPago metodoPago = new MetodoPago();

                // Only the first row of the lookup is used, and an empty list stops the whole add.
                List<MetodoPago> listaMetodoPagoSeleccionado = MetodosPago.Get().Consultar(metodoPagoId);

                // Thrown inside the try, so the catch at the end wraps it again in a new
                // NegocioException with the same message.
                if (listaMetodoPagoSeleccionado.Count <= 0) { throw new NegocioException("Método pago no existe."); }

                metodoPago = listaMetodoPagoSeleccionado[0];

                List<CuentaContable> listaCuentaContableSeleccionada = CuentasContables.Get().Consultar(cuentaContableId);

                if (listaCuentaContableSeleccionada.Count <= 0) { throw new NegocioException("Cuenta contable no existe."); }

                nombreCuentaContable = listaCuentaContableSeleccionada[0].Codigo;

                // A bank id of 0 means no bank was given, so no lookup runs.
                if (bancoId > 0)
                {
                    List<Ixmezo.Entidades.Banco> listaBancoseleccionado = Bancos.Get().Consultar(bancoId);

                    if (listaBancoseleccionado.Count <= 0) { throw new NegocioException("Banco no existe."); }

                    nombreBanco = listaBancoseleccionado[0].Nombre;
                }

                if (cuentaCorrienteId > 0)
                {
                    List<CuentaCorriente> listaCuentaCorrienteSeleccionado = CuentasCorriente.Get().Consultar(cuentaCorrienteId);

                    if (listaCuentaCorrienteSeleccionado.Count <= 0) { throw new NegocioException("Cuenta corriente no existe."); }

                    nombreCuentaCorriente = listaCuentaCorrienteSeleccionado[0].Nombre;
                }

                // Only existence is tested here; nothing from the concept row is kept.
                if (conceptoRetencionIVAId > 0)
                {
                    List<ConceptoRetencionIVA> listaConceptosRetencionIVASeleccionada = ConceptosRetencionIVA.Get().Consultar(conceptoRetencionIVAId);

                    if (listaConceptosRetencionIVASeleccionada.Count <= 0) { throw new NegocioException("Concepto de retención IVA no existe."); }
                }

                if (conceptoRetencionImpuestoRentaId > 0)
                {
                    List<ConceptoRetencionImpuestoRenta> listaConceptosRetencionRentaSeleccionada = ConceptosRetencionImpuestoRenta.Get().Consultar(conceptoRetencionImpuestoRentaId);

                    if (listaConceptosRetencionRentaSeleccionada.Count <= 0) { throw new NegocioException("Concepto de retención impuesto a la renta no existe."); }
                }

                Ixmezo.Entidades.DetalleMetodoPagoVenta detalleMetodoPagoVenta = new Ixmezo.Entidades.DetalleMetodoPagoVenta();
                detalleMetodoPagoVenta.VentaId = ventaId;
                detalleMetodoPagoVenta.CuentaContableId = cuentaContableId;
                detalleMetodoPagoVenta.CuentaCorrienteId = cuentaCorrienteId;
                detalleMetodoPagoVenta.BancoId = bancoId;
                // Taken from the looked-up record rather than from the parameter.
                detalleMetodoPagoVenta.MetodoPagoId = metodoPago.MetodoPagoId;
                detalleMetodoPagoVenta.ConceptoRetencionIVAId = conceptoRetencionIVAId;
                detalleMetodoPagoVenta.ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId;
                detalleMetodoPagoVenta.FechaEmision = fechaEmision;
                detalleMetodoPagoVenta.FechaVencimiento = fechaVencimiento;
                detalleMetodoPagoVenta.NumeroDocumento = numeroDocumento;
                detalleMetodoPagoVenta.Monto = monto;

                // Reached only after every lookup passed, so a missing reference never gets as far
                // as the insert.
                Datos.DetalleMetodoPagoVenta.Get().Agregar(detalleMetodoPagoVenta);

                BaseDatos.Get().ConfirmarTransaccion(iniciarTransaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
