/*
 * Saving a receipt or disbursement goes through Guardar, which opens the transaction and calls
 * AgregarComprobante or ModificarComprobante. Both run Validar, store the header, then let
 * AgregarDetalle write lines, bank entries chosen by DocumentoBanco, and debt payments whose debts
 * are recomputed from storage. Asiento and LineaAsiento turn the same lines into the journal entry
 * passed to LibroDiario. A modification first runs EliminarDetalle to take back the earlier lines
 * and payments. Receipt or disbursement is decided throughout by the runtime type being
 * ComprobanteIngreso. The remaining public methods forward to the data layer and rethrow failures
 * as NegocioException.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// The cash book: receipts (ComprobanteIngreso) and disbursements (ComprobanteEgreso) with their
    /// payment and settlement lines, the bank entries their bank payments make, the receivables or
    /// payables they pay and their journal entry. One call runs in one transaction of the data
    /// layer that holds these tables (016).
    /// </summary>
    public class LibroCaja
    {
        private LibroCaja()
        {
        }

        /// <summary>
        /// The constructor is private, so Get is the way in; it returns
        /// Singleton&lt;LibroCaja&gt;.Instancia.
        /// </summary>
        public static LibroCaja Get()
        {
            return Singleton<LibroCaja>.Instancia;
        }

        /// <summary>
        /// An id with no stored voucher gives a list with no rows. ModificarComprobante treats that
        /// case as a missing voucher.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja> Consultar(int _LibroCajaId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().Consultar(_LibroCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A voucher of the establishment by fiscal year, document, series and number.
        /// </summary>
        public List<Ixmezo.Entidades.LibroCaja> ConsultarPorNumero(int ejercicioContable, int documentoId, string serie, int numero)
        {
            try
            {
                // The establishment is not a parameter. It comes from Variables.Establecimiento,
                // the same value AgregarComprobante uses in its duplicate-number check.
                return Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, ejercicioContable, documentoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #region Compras

        /// <summary>
        /// The payment made when a purchase is entered: a disbursement voucher with the payment lines
        /// of the purchase, linked to it and, when the purchase left a payable, paying it.
        /// </summary>
        public int PagarCompraAgregar(Ixmezo.Negocio.Compras.Compra compra, Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar)
        {
            try
            {
                ComprobanteEgreso egreso = compra.Egreso;
                egreso.TerceroId = compra.TerceroId;
                egreso.FechaEmision = compra.FechaEmision;
                // Emission point, concept and reference fall back to the purchase's values only
                // when the voucher has none of its own. For example, SerieReferencia 001 with
                // NumeroReferencia 45 gives the reference 001-45.
                if (egreso.PuntoEmisionId <= 0)
                {
                    egreso.PuntoEmisionId = compra.PuntoEmisionId;
                }
                if (string.IsNullOrEmpty(egreso.Concepto))
                {
                    egreso.Concepto = compra.Concepto;
                }
                if (string.IsNullOrEmpty(egreso.Referencia))
                {
                    egreso.Referencia = compra.SerieReferencia + "-" + compra.NumeroReferencia;
                }
                // The total is computed before the debt line is built, because that line's Pago
                // takes egreso.Monto.
                egreso.CalcularTotal();
                // A payable is paid only when one is given with a positive id; a null or zero-id
                // payable leaves Debitos empty. Debitos is replaced in either case, so no earlier
                // selection on the voucher survives.
                bool pagarDebito = cuentaPorPagar != null && cuentaPorPagar.CuentaPorPagarId > 0;
                egreso.Debitos = new List<Ixmezo.Clases.DetalleDebitosCuentaPorPagar>();
                if (pagarDebito)
                {
                    Ixmezo.Clases.DetalleDebitosCuentaPorPagar debito = new Ixmezo.Clases.DetalleDebitosCuentaPorPagar();
                    debito.CuentaPorPagarId = cuentaPorPagar.CuentaPorPagarId;
                    debito.Saldo = cuentaPorPagar.Saldo;
                    // The whole voucher amount is assigned to this single payable, and Saldo is
                    // copied from the given object. Validar later compares the sum of PagosDebitos
                    // with Monto.
                    debito.Pago = egreso.Monto;
                    debito.Seleccionado = true;
                    egreso.Debitos.Add(debito);
                }
                // AgregarComprobante sets egreso.LibroCajaId, which the purchase link below and
                // the return value both use.
                AgregarComprobante(egreso, pagarDebito);

                Ixmezo.Entidades.LibroCaja_Compra relacion = new Ixmezo.Entidades.LibroCaja_Compra();
                relacion.LibroCajaId = egreso.LibroCajaId;
                relacion.CompraId = compra.CompraId;
                Ixmezo.Datos.Async.Contabilidad.LibroCajaPorCompra.Get().Agregar(relacion);
                return egreso.LibroCajaId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void PagarCompraAgregarImportarCompras(Ixmezo.Negocio.Compras.Compra compra, Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar)
        {
            // Same as the three-argument overload with numeracionManual set to false.
            PagarCompraAgregarImportarCompras(compra, cuentaPorPagar, false);
        }

        /// <summary>
        /// The payment of an imported purchase; with manual numbering the voucher keeps the number it
        /// was given.
        /// </summary>
        public void PagarCompraAgregarImportarCompras(Ixmezo.Negocio.Compras.Compra compra, Ixmezo.Entidades.CuentaPorPagar cuentaPorPagar, bool numeracionManual)
        {
            // The numbering mode is set before PagarCompraAgregar runs. AgregarComprobante reads
            // NumeracionManual to choose between checking the given number for duplicates and
            // drawing the next one.
            compra.Egreso.AsignarNumeracionManual(numeracionManual);
            PagarCompraAgregar(compra, cuentaPorPagar);
        }

        #endregion

        #region Comprobantes

        /// <summary>
        /// The four entry points differ only in the add or modify flag and in the transaction and
        /// permission codes handed to Guardar. ModificarEgreso, AgregarIngreso and ModificarIngreso
        /// take pagarDebitos as their first argument.
        /// </summary>
        public int AgregarEgreso(ComprobanteEgreso egreso, bool pagarDebitos)
        {
            return Guardar(egreso, pagarDebitos, true, Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_EGRESO_AGREGAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_EGRESO_AGREGAR);
        }

        public int ModificarEgreso(bool pagarDebitos, ComprobanteEgreso egreso)
        {
            return Guardar(egreso, pagarDebitos, false, Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_EGRESO_MODIFICAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_EGRESO_MODIFICAR);
        }

        public int AgregarIngreso(bool pagarDebitos, ComprobanteIngreso ingreso)
        {
            return Guardar(ingreso, pagarDebitos, true, Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_INGRESO_AGREGAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_INGRESO_AGREGAR);
        }

        public int ModificarIngreso(bool pagarDebitos, ComprobanteIngreso ingreso)
        {
            return Guardar(ingreso, pagarDebitos, false, Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_INGRESO_MODIFICAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_INGRESO_MODIFICAR);
        }

        /// <summary>
        /// The transaction is opened with the operation's code and permission, and the flag
        /// IniciarTransaccion returns is handed back to ConfirmarTransaccion. Any exception inside,
        /// validation errors included, leads to CancelarTransaccion and is rethrown as
        /// NegocioException with the message only. The return value is the voucher id: set by
        /// AgregarComprobante when adding, or supplied by the caller when modifying.
        /// </summary>
        private int Guardar(ComprobanteCaja comprobante, bool pagarDebitos, bool agregar, Constantes.TRANSACCIONES codigo, Constantes.PERMISOS permiso)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(codigo, permiso);
                if (agregar)
                {
                    AgregarComprobante(comprobante, pagarDebitos);
                }
                else
                {
                    ModificarComprobante(comprobante, pagarDebitos);
                }
                baseDatos.ConfirmarTransaccion(transaccion);
                // An advance is marked once its voucher is stored; the flag goes through its own connection.
                if (comprobante.Anticipo == "S")
                {
                    Ixmezo.Datos.Contabilidad.LibroCaja.Get().ModificarAnticipo(comprobante.LibroCajaId, comprobante.Anticipo);
                }
                return comprobante.LibroCajaId;
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A voucher needs its third party and a positive amount of payment lines with accounts;
        /// when it is accounted, the accounts it settles must add up to that amount; the debts it
        /// pays cannot take more than it.
        /// </summary>
        public void Validar(ComprobanteCaja comprobante, bool pagarDebitos)
        {
            // The date is checked first, then the third party, then the totals. The first failing
            // rule throws, so a voucher with several problems reports only one of them.
            Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(comprobante.FechaEmision);
            if (comprobante.TerceroId <= 0)
            {
                throw new NegocioException("Seleccione un tercero.");
            }
            // CalcularTotal runs here so Monto is current before any comparison, whatever the
            // caller did beforehand.
            comprobante.CalcularTotal();
            // A voucher with no payment lines, or with a total of zero or less, is refused.
            if (comprobante.DetallePago.Count <= 0 || comprobante.Monto <= 0.00M)
            {
                throw new NegocioException("Ingrese los pagos del comprobante.");
            }
            foreach (Ixmezo.Clases.DetalleLibroCaja pago in comprobante.DetallePago)
            {
                if (pago.CuentaContableId <= 0)
                {
                    throw new NegocioException("Existe un pago sin cuenta contable [" + pago.NombreMetodoPago + "].");
                }
            }
            if (comprobante.Contabilizar)
            {
                foreach (Ixmezo.Clases.DetalleLibroCaja cancelacion in comprobante.DetalleCancelacion)
                {
                    if (cancelacion.CuentaContableId <= 0)
                    {
                        throw new NegocioException("Existe una cuenta de cancelación sin cuenta contable.");
                    }
                }
                // Both sides are rounded to two decimals before comparing. A settled total of
                // 100.004 against a Monto of 100.00 passes; 100.01 does not.
                if (Math.Round(comprobante.CalcularTotalCancelacion(), 2) != Math.Round(comprobante.Monto, 2))
                {
                    throw new NegocioException("El total de las cuentas canceladas (" + comprobante.CalcularTotalCancelacion().ToString("0.00") + ") no es igual al monto del comprobante (" + comprobante.Monto.ToString("0.00") + ").");
                }
            }
            if (pagarDebitos)
            {
                // Only an excess is refused. Payments of 80 against a Monto of 100 pass and leave
                // 20 assigned to no debt; payments of 120 against 100 throw.
                decimal pagos = 0.00M;
                foreach (KeyValuePair<int, decimal> pago in comprobante.PagosDebitos())
                {
                    pagos += pago.Value;
                }
                if (pagos > comprobante.Monto)
                {
                    throw new NegocioException("El monto del comprobante es menor al monto de pagos asignados.");
                }
            }
        }

        /// <summary>
        /// Writes a new voucher inside the caller's transaction and returns its id.
        /// </summary>
        internal int AgregarComprobante(ComprobanteCaja comprobante, bool pagarDebitos)
        {
            // Validation runs before anything is written, so a refused voucher leaves no rows
            // behind.
            Validar(comprobante, pagarDebitos);
            // The emission point is resolved through LibroDiario.PuntoEmision before numbering,
            // because Numeracion looks the numbering up by emission point.
            comprobante.PuntoEmisionId = LibroDiario.PuntoEmision(comprobante.PuntoEmisionId);
            // With manual numbering, the given series and number are kept but must not already
            // exist for the establishment, document and year of FechaEmision. Otherwise both are
            // taken from the document's numbering at the emission point.
            if (comprobante.NumeracionManual)
            {
                if (Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, comprobante.FechaEmision.Year,
                    comprobante.DocumentoId, comprobante.Serie, comprobante.Numero).Count > 0)
                {
                    throw new NegocioException("Ya existe el comprobante " + comprobante.Serie + "-" + comprobante.Numero + ".");
                }
            }
            else
            {
                Ixmezo.Entidades.NumeracionDocumento numeracion = Numeracion(comprobante.DocumentoId, comprobante.PuntoEmisionId);
                comprobante.Serie = numeracion.Serie;
                comprobante.Numero = numeracion.Numero;
            }
            // User, process and state are stamped just before the header insert. The id returned
            // by the insert is stored on the voucher because AgregarDetalle and the journal entry
            // both need it.
            comprobante.UsuarioId = Variables.Usuario.UsuarioId;
            comprobante.ProcesoId = Proceso(comprobante);
            comprobante.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            comprobante.LibroCajaId = Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().Agregar(comprobante);

            AgregarDetalle(comprobante, pagarDebitos);

            // A journal entry is added only for accounted vouchers. It is linked through
            // LibroDiarioPorLibroCaja, which ModificarComprobante later reads to find it.
            if (comprobante.Contabilizar)
            {
                int libroDiarioId = LibroDiario.Get().AgregarAsiento(Asiento(comprobante));
                Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().Agregar(libroDiarioId, comprobante.LibroCajaId);
            }
            return comprobante.LibroCajaId;
        }

        /// <summary>
        /// Replaces a stored voucher: its lines, bank entries and debt payments are taken back and
        /// written anew, and its journal entry takes the new lines.
        /// </summary>
        internal void ModificarComprobante(ComprobanteCaja comprobante, bool pagarDebitos)
        {
            // Validation again comes before every write. After it, the stored voucher must exist
            // and must not be voided.
            Validar(comprobante, pagarDebitos);
            List<Ixmezo.Entidades.LibroCaja> libros = Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().Consultar(comprobante.LibroCajaId);
            if (libros.Count <= 0)
            {
                throw new NegocioException("Comprobante no existe...");
            }
            if (libros[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("El comprobante está anulado y no puede modificarse.");
            }
            // EliminarDetalle looks up the stored lines and payments, so it has to run before the
            // header update and before AgregarDetalle writes the new ones.
            EliminarDetalle(comprobante.LibroCajaId, comprobante is ComprobanteIngreso);

            // Every modification sets the state to EDITADO.
            comprobante.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
            Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().Modificar(comprobante);
            AgregarDetalle(comprobante, pagarDebitos);

            // If an entry is already linked, the first one is updated in place and keeps its
            // LibroDiarioId. If none is linked, a new entry is created and linked. When
            // Contabilizar is false, an entry that is already linked is left as it is.
            List<Ixmezo.Entidades.LibroDiario> asientos = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroCaja(comprobante.LibroCajaId);
            if (comprobante.Contabilizar)
            {
                ComprobanteDiario asiento = Asiento(comprobante);
                if (asientos.Count > 0)
                {
                    asiento.LibroDiarioId = asientos[0].LibroDiarioId;
                    LibroDiario.Get().ModificarAsiento(asiento);
                }
                else
                {
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().Agregar(LibroDiario.Get().AgregarAsiento(asiento), comprobante.LibroCajaId);
                }
            }
        }

        /// <summary>
        /// A ComprobanteIngreso maps to the receipt process; any other voucher maps to the
        /// disbursement process.
        /// </summary>
        private int Proceso(ComprobanteCaja comprobante)
        {
            return comprobante is ComprobanteIngreso ? (int)Constantes.PROCESOS.CONTABILIDAD_COMPROBANTE_INGRESO : (int)Constantes.PROCESOS.CONTABILIDAD_COMPROBANTE_EGRESO;
        }

        /// <summary>
        /// The next number of a document at an emission point.
        /// </summary>
        internal Ixmezo.Entidades.NumeracionDocumento Numeracion(int documentoId, int puntoEmisionId)
        {
            // Only the first row returned is used. If there is no row, the document has no
            // numbering at that emission point and the operation stops.
            List<Ixmezo.Entidades.NumeracionDocumento> numeraciones = Ixmezo.Datos.Async.Sistema.Documentos.Get().ConsultarNumeracion(documentoId, puntoEmisionId);
            if (numeraciones.Count <= 0)
            {
                throw new NegocioException("[SISTEMA] No existe numeración para el documento [" + documentoId + "]");
            }
            return numeraciones[0];
        }

        /// <summary>
        /// Writes everything that hangs off the stored header, so comprobante.LibroCajaId must
        /// already be set. EliminarDetalle is its inverse.
        /// </summary>
        private void AgregarDetalle(ComprobanteCaja comprobante, bool pagarDebitos)
        {
            bool ingreso = comprobante is ComprobanteIngreso;
            foreach (Ixmezo.Clases.DetalleLibroCaja pago in comprobante.DetallePago)
            {
                pago.LibroCajaId = comprobante.LibroCajaId;
                // Each line gets its own id back from the insert. The offset link and the bank
                // link both refer to that id.
                pago.DetalleLibroCajaId = Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Agregar(Entidad(pago));
                // The offset reference is not part of the entity that Entidad builds. It is
                // written in a second step using the new line id.
                if (pago.DetalleLibroCajaCruceId > 0)
                {
                    Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().ModificarDetalleLibroCajaCruce(pago.DetalleLibroCajaId, pago.DetalleLibroCajaCruceId);
                }
                // DocumentoBanco returns 0 for a line with no bank account, or whose method makes
                // no bank document in this direction; such lines get no bank entry.
                int documentoBanco = DocumentoBanco(pago, ingreso);
                if (documentoBanco > 0)
                {
                    Ixmezo.Entidades.LibroBanco libroBanco = new Ixmezo.Entidades.LibroBanco();
                    libroBanco.CuentaCorrienteId = pago.CuentaCorrienteId;
                    libroBanco.TerceroId = comprobante.TerceroId;
                    libroBanco.PuntoEmisionId = comprobante.PuntoEmisionId;
                    libroBanco.FechaEmision = comprobante.FechaEmision;
                    libroBanco.FechaVencimiento = pago.FechaVencimiento;
                    libroBanco.NumeroDocumento = pago.NumeroDocumento;
                    libroBanco.Concepto = comprobante.Concepto;
                    libroBanco.Referencia = comprobante.Referencia;
                    libroBanco.Notas = comprobante.Notas;
                    libroBanco.Monto = pago.Monto;
                    libroBanco.MontoEfectivo = pago.MontoEfectivo;
                    libroBanco.MontoCheques = pago.MontoCheques;
                    libroBanco.MontoVouchers = pago.MontoVouchers;
                    // A receipt puts the amount in Debe and a disbursement puts it in Haber. For
                    // example, a deposit of 250 on a receipt gives Debe 250 and Haber 0.
                    libroBanco.Debe = ingreso ? pago.Monto : 0.00M;
                    libroBanco.Haber = ingreso ? 0.00M : pago.Monto;
                    // The bank entry id is kept in LibroBancoPorDetalleLibroCaja, which is how
                    // EliminarDetalle later finds and voids the entry.
                    int libroBancoId = Ixmezo.Negocio.Banco.LibroBanco.Get().AgregarMovimiento(libroBanco, documentoBanco);
                    Ixmezo.Entidades.LibroBanco_DetalleLibroCaja relacion = new Ixmezo.Entidades.LibroBanco_DetalleLibroCaja();
                    relacion.LibroBancoId = libroBancoId;
                    relacion.DetalleLibroCajaId = pago.DetalleLibroCajaId;
                    Ixmezo.Datos.Async.Banco.LibroBancoPorDetalleLibroCaja.Get().Agregar(relacion);
                }
            }
            // Settlement lines are stored, but they never produce a bank entry.
            foreach (Ixmezo.Clases.DetalleLibroCaja cancelacion in comprobante.DetalleCancelacion)
            {
                cancelacion.LibroCajaId = comprobante.LibroCajaId;
                cancelacion.DetalleLibroCajaId = Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Agregar(Entidad(cancelacion));
            }

            if (pagarDebitos)
            {
                // Each key is a debt id and each value is the amount paid to it. The payment row
                // is stored before the debt is recomputed, because the update reads the
                // accumulated payments from storage.
                foreach (KeyValuePair<int, decimal> debito in comprobante.PagosDebitos())
                {
                    if (ingreso)
                    {
                        Ixmezo.Entidades.PagoLibroCajaCuentaPorCobrar pagoCobrar = new Ixmezo.Entidades.PagoLibroCajaCuentaPorCobrar();
                        pagoCobrar.CuentaPorCobrarId = debito.Key;
                        pagoCobrar.LibroCajaId = comprobante.LibroCajaId;
                        pagoCobrar.Monto = debito.Value;
                        Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().Agregar(pagoCobrar);
                        ActualizarCuentaPorCobrar(debito.Key, comprobante.FechaEmision, debito.Value);
                    }
                    else
                    {
                        Ixmezo.Entidades.PagoLibroCajaCuentaPorPagar pagoPagar = new Ixmezo.Entidades.PagoLibroCajaCuentaPorPagar();
                        pagoPagar.CuentaPorPagarId = debito.Key;
                        pagoPagar.LibroCajaId = comprobante.LibroCajaId;
                        pagoPagar.Monto = debito.Value;
                        Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().Agregar(pagoPagar);
                        ActualizarCuentaPorPagar(debito.Key, comprobante.FechaEmision, debito.Value);
                    }
                }
            }

            ComprobanteIngreso comprobanteIngreso = comprobante as ComprobanteIngreso;
            // A collector is linked only to receipts whose Recaudador has a positive third-party
            // id.
            if (comprobanteIngreso != null && comprobanteIngreso.Recaudador.TerceroId > 0)
            {
                Ixmezo.Entidades.Recaudador_LibroCaja recaudador = new Ixmezo.Entidades.Recaudador_LibroCaja();
                recaudador.TerceroId = comprobanteIngreso.Recaudador.TerceroId;
                recaudador.LibroCajaId = comprobante.LibroCajaId;
                Ixmezo.Datos.Async.Contabilidad.RecaudadorPorLibroCaja.Get().Agregar(recaudador);
            }
            // A cost centre is linked only when the voucher requires one and has a positive id for
            // it.
            if (comprobante.RequiereCentroCosto && comprobante.CentroCostoId > 0)
            {
                Ixmezo.Entidades.CentroCosto_LibroCaja centroCosto = new Ixmezo.Entidades.CentroCosto_LibroCaja();
                centroCosto.CentroCostoId = comprobante.CentroCostoId;
                centroCosto.LibroCajaId = comprobante.LibroCajaId;
                Ixmezo.Datos.Contabilidad.CentrosCostoPorLibroCaja.Get().Agregar(centroCosto);
            }
        }

        /// <summary>
        /// Takes back what AgregarDetalle wrote: the bank entries are voided, the debt payments
        /// removed and the debts brought up to date, the lines deleted.
        /// </summary>
        private void EliminarDetalle(int libroCajaId, bool ingreso)
        {
            // Bank entries are found through each stored line and are voided rather than deleted;
            // then their links are removed. The lines themselves are deleted only at the end.
            foreach (Ixmezo.Clases.DetalleLibroCaja linea in Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Consultar(libroCajaId))
            {
                foreach (Ixmezo.Entidades.LibroBanco libroBanco in Ixmezo.Datos.Async.Banco.LibroBancoPorDetalleLibroCaja.Get().ConsultarPorDetalleLibroCaja(linea.DetalleLibroCajaId))
                {
                    Ixmezo.Datos.Async.Banco.LibroBanco.Get().ModificarEstado(libroBanco.LibroBancoId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                Ixmezo.Datos.Async.Banco.LibroBancoPorDetalleLibroCaja.Get().EliminarPorDetalleLibroCaja(linea.DetalleLibroCajaId);
            }
            if (ingreso)
            {
                // Debt payments are read before they are deleted, so each affected debt is known.
                // Each debt is then recomputed from the payments that remain, with monto 0 so its
                // last-payment date and amount stay as stored.
                List<Ixmezo.Clases.DetallePagosLibroCajaCuentaPorCobrar> pagos = Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().ConsultarPorLibroCaja(libroCajaId);
                Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorCobrar.Get().EliminarPorLibroCaja(libroCajaId);
                foreach (Ixmezo.Clases.DetallePagosLibroCajaCuentaPorCobrar pago in pagos)
                {
                    ActualizarCuentaPorCobrar(pago.CuentaPorCobrarId, pago.FechaEmision, 0.00M);
                }
                // Collector links are added only for receipts, so they are removed only on this
                // path.
                Ixmezo.Datos.Async.Contabilidad.RecaudadorPorLibroCaja.Get().EliminarPorLibroCaja(libroCajaId);
            }
            else
            {
                List<Ixmezo.Clases.DetallePagosLibroCajaCuentaPorPagar> pagos = Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorLibroCaja(libroCajaId);
                Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().EliminarPorLibroCaja(libroCajaId);
                foreach (Ixmezo.Clases.DetallePagosLibroCajaCuentaPorPagar pago in pagos)
                {
                    ActualizarCuentaPorPagar(pago.CuentaPorPagarId, pago.FechaEmision, 0.00M);
                }
            }
            // Lines and cost-centre links go last, after every lookup that depended on the lines.
            Ixmezo.Datos.Async.Contabilidad.DetalleLibroCaja.Get().Eliminar(libroCajaId);
            Ixmezo.Datos.Contabilidad.CentrosCostoPorLibroCaja.Get().Eliminar(libroCajaId);
        }

        /// <summary>
        /// The bank document a payment line makes: an issued cheque, a debit note or a card paid
        /// from an account; a deposit, a transfer or a credit note received into one.
        /// </summary>
        private int DocumentoBanco(Ixmezo.Clases.DetalleLibroCaja pago, bool ingreso)
        {
            // Without a bank account, no bank document is made, whatever the payment method.
            if (pago.CuentaCorrienteId <= 0)
            {
                return 0;
            }
            // Each listed method makes a document in one direction only. For example, a cheque on
            // a receipt returns 0, while on a disbursement it returns the cheque document. Methods
            // not listed return 0.
            switch ((Constantes.METODOS_PAGO)pago.MetodoPagoId)
            {
                case Constantes.METODOS_PAGO.CHEQUE:
                    return ingreso ? 0 : (int)Constantes.DOCUMENTOS.LIBRO_BANCO_CHEQUE;
                case Constantes.METODOS_PAGO.NOTA_DEBITO:
                case Constantes.METODOS_PAGO.TARJETA_CREDITO_NACIONAL:
                    return ingreso ? 0 : (int)Constantes.DOCUMENTOS.LIBRO_BANCO_NOTA_DEBITO;
                case Constantes.METODOS_PAGO.DEPOSITO:
                    return ingreso ? (int)Constantes.DOCUMENTOS.LIBRO_BANCO_DEPOSITO : 0;
                case Constantes.METODOS_PAGO.GIRO:
                case Constantes.METODOS_PAGO.NOTA_CREDITO:
                    return ingreso ? (int)Constantes.DOCUMENTOS.LIBRO_BANCO_NOTA_CREDITO : 0;
            }
            return 0;
        }

        /// <summary>
        /// Copies a working line into the storage entity and turns null texts into empty strings.
        /// The line id, the offset reference and any other fields not listed here are not copied.
        /// </summary>
        private Ixmezo.Entidades.DetalleLibroCaja Entidad(Ixmezo.Clases.DetalleLibroCaja linea)
        {
            Ixmezo.Entidades.DetalleLibroCaja detalle = new Ixmezo.Entidades.DetalleLibroCaja();
            detalle.LibroCajaId = linea.LibroCajaId;
            detalle.MetodoPagoId = linea.MetodoPagoId;
            detalle.CuentaContableId = linea.CuentaContableId;
            detalle.CuentaCorrienteId = linea.CuentaCorrienteId;
            detalle.BancoId = linea.BancoId;
            detalle.NotaCreditoVentaId = linea.NotaCreditoVentaId;
            detalle.Tipo = linea.Tipo ?? "";
            detalle.TipoCancelacion = linea.TipoCancelacion ?? "";
            detalle.FechaEmision = linea.FechaEmision;
            detalle.FechaVencimiento = linea.FechaVencimiento;
            detalle.NumeroDocumento = linea.NumeroDocumento ?? "";
            detalle.Titular = linea.Titular ?? "";
            detalle.Concepto = linea.Concepto ?? "";
            detalle.MontoEfectivo = linea.MontoEfectivo;
            detalle.MontoCheques = linea.MontoCheques;
            detalle.MontoVouchers = linea.MontoVouchers;
            detalle.Monto = linea.Monto;
            return detalle;
        }

        /// <summary>
        /// The journal entry of a voucher: a receipt debits the accounts of its payments and
        /// credits the ones it settles; a disbursement the reverse.
        /// </summary>
        private ComprobanteDiario Asiento(ComprobanteCaja comprobante)
        {
            bool ingreso = comprobante is ComprobanteIngreso;
            // The process stamped on the voucher is used, or the one its type implies when none is
            // set. The process row supplies the journal voucher type; if no row is found, the
            // operation stops.
            List<Ixmezo.Entidades.Proceso> procesos = Ixmezo.Datos.Async.Sistema.Procesos.Get().Consultar(comprobante.ProcesoId > 0 ? comprobante.ProcesoId : Proceso(comprobante));
            if (procesos.Count <= 0)
            {
                throw new NegocioException(" No existe proceso.");
            }
            ComprobanteDiario asiento = new ComprobanteDiario();
            asiento.Detalle.Clear();
            asiento.ProcesoId = procesos[0].ProcesoId;
            asiento.TipoComprobanteDiarioId = procesos[0].TipoComprobanteDiarioId;
            asiento.DocumentoId = comprobante.DocumentoId;
            asiento.ComprobanteId = comprobante.LibroCajaId;
            asiento.PuntoEmisionId = comprobante.PuntoEmisionId;
            asiento.FechaEmision = comprobante.FechaEmision;
            asiento.Concepto = comprobante.Concepto;
            // The entry's reference is the voucher's own series and number, for example 001-120,
            // not the voucher's Referencia.
            asiento.Referencia = comprobante.Serie + "-" + comprobante.Numero;
            asiento.Notas = comprobante.Notas;
            asiento.RequiereCentroCosto = comprobante.RequiereCentroCosto;
            asiento.CentroCostoId = comprobante.CentroCostoId;
            // Payments go on the side the voucher type sets and settlements on the opposite side.
            // A receipt of 100 in cash settling a receivable of 100 debits the cash account 100
            // and credits the receivable's account 100.
            foreach (Ixmezo.Clases.DetalleLibroCaja pago in comprobante.DetallePago)
            {
                asiento.Detalle.Add(LineaAsiento(pago, comprobante, ingreso));
            }
            foreach (Ixmezo.Clases.DetalleLibroCaja cancelacion in comprobante.DetalleCancelacion)
            {
                asiento.Detalle.Add(LineaAsiento(cancelacion, comprobante, !ingreso));
            }
            return asiento;
        }

        /// <summary>
        /// The debe flag chooses the column: when true, the line's Monto goes to Debe; otherwise it
        /// goes to Haber, and the other column is zero. A line without its own concept takes the
        /// voucher's concept.
        /// </summary>
        private Ixmezo.Clases.DetalleLibroDiarioEdicion LineaAsiento(Ixmezo.Clases.DetalleLibroCaja linea, ComprobanteCaja comprobante, bool debe)
        {
            Ixmezo.Clases.DetalleLibroDiarioEdicion detalle = new Ixmezo.Clases.DetalleLibroDiarioEdicion();
            detalle.CuentaContableId = linea.CuentaContableId;
            detalle.TerceroId = comprobante.TerceroId;
            detalle.Concepto = string.IsNullOrEmpty(linea.Concepto) ? comprobante.Concepto : linea.Concepto;
            detalle.NumeroDocumento = linea.NumeroDocumento;
            detalle.Debe = debe ? linea.Monto : 0.00M;
            detalle.Haber = debe ? 0.00M : linea.Monto;
            detalle.Seleccionado = true;
            return detalle;
        }

        /// <summary>
        /// Brings a payable up to date from its stored payments: accumulated payments, balance and
        /// number of payments, and the last payment when one was just made.
        /// </summary>
        private void ActualizarCuentaPorPagar(int cuentaPorPagarId, System.DateTime fecha, decimal monto)
        {
            // An unknown payable id stops the operation with its id in the message.
            List<Ixmezo.Entidades.CuentaPorPagar> cuentas = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().Consultar(cuentaPorPagarId);
            if (cuentas.Count <= 0)
            {
                throw new NegocioException("Cuenta por pagar no existe [" + cuentaPorPagarId + "].");
            }
            Ixmezo.Entidades.CuentaPorPagar cuenta = cuentas[0];
            // Totals are read from the stored payments, not derived from monto. A payable of 500
            // with stored payments of 200 and 150 gets accumulated 350 and balance 150; stored
            // payments summing to 600 throw.
            decimal acumulados = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarPagosAcumuladosPorDebito(cuentaPorPagarId);
            int numeroPagos = Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ConsultarNumeroPagosPorDebito(cuentaPorPagarId);
            if (cuenta.Monto - acumulados < 0.00M)
            {
                throw new NegocioException("El pago excede el saldo de la cuenta por pagar " + cuenta.Serie + "-" + cuenta.Numero + ".");
            }
            // The last-payment date and amount change only when monto is positive. With 0, as
            // EliminarDetalle passes, the stored values are written back unchanged.
            Ixmezo.Datos.Async.CuentasPorPagar.CuentasPorPagar.Get().ModificarPagos(cuentaPorPagarId, monto > 0.00M ? fecha : cuenta.FechaUltimoPago,
                monto > 0.00M ? monto : cuenta.MontoUltimoPago, acumulados, cuenta.Monto - acumulados, cuenta.Total, numeroPagos);
        }

        /// <summary>
        /// Applies the same rules as ActualizarCuentaPorPagar, to a receivable through the
        /// receivables data layer.
        /// </summary>
        private void ActualizarCuentaPorCobrar(int cuentaPorCobrarId, System.DateTime fecha, decimal monto)
        {
            List<Ixmezo.Entidades.CuentaPorCobrar> cuentas = Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().Consultar(cuentaPorCobrarId);
            if (cuentas.Count <= 0)
            {
                throw new NegocioException("Cuenta por cobrar no existe [" + cuentaPorCobrarId + "].");
            }
            Ixmezo.Entidades.CuentaPorCobrar cuenta = cuentas[0];
            decimal acumulados = Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarPagosAcumuladosPorDebito(cuentaPorCobrarId);
            int numeroPagos = Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarNumeroPagosPorDebito(cuentaPorCobrarId);
            if (cuenta.Monto - acumulados < 0.00M)
            {
                throw new NegocioException("El pago excede el saldo de la cuenta por cobrar " + cuenta.Serie + "-" + cuenta.Numero + ".");
            }
            Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ModificarPagos(cuentaPorCobrarId, monto > 0.00M ? fecha : cuenta.FechaUltimoPago,
                monto > 0.00M ? monto : cuenta.MontoUltimoPago, acumulados, cuenta.Monto - acumulados, cuenta.Total, numeroPagos);
        }

        /// <summary>
        /// The reference of a disbursement is the list of the documents it pays; after a payment is
        /// removed it is written again from the ones that remain.
        /// </summary>
        public void ModificarReferencia(int libroCajaId)
        {
            try
            {
                // Each remaining payment adds its SerieNumero, in the order the data layer returns
                // them, joined with "; ", for example 001-5; 001-7. With no payments left, the
                // reference becomes an empty string.
                List<string> referencias = new List<string>();
                foreach (Ixmezo.Clases.DetallePagosLibroCajaCuentaPorPagar pago in Ixmezo.Datos.Async.Contabilidad.PagosLibroCajaCuentasPorPagar.Get().ConsultarPorLibroCaja(libroCajaId))
                {
                    referencias.Add(pago.SerieNumero);
                }
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ModificarReferencia(libroCajaId, string.Join("; ", referencias));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion
    

        /// <summary>
        /// This method and the period methods below only pass their arguments to the data-layer
        /// method of the same name. Any failure is rethrown as NegocioException; what they change
        /// is decided in the data layer.
        /// </summary>
        public void ContabilizarEgresos(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ContabilizarEgresos(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ContabilizarIngresos(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().ContabilizarIngresos(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirDetalleLibroDiarioCruce(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().CorregirDetalleLibroDiarioCruce(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Number, series, bank account id and document number are all passed unchanged.
        /// </summary>
        public void CorregirGirosLibroBancoIngreso(int numero, string serie, int cuentaCorrienteId, string numeroDocumento)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().CorregirGirosLibroBancoIngreso(numero, serie, cuentaCorrienteId, numeroDocumento);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirReferencia(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().CorregirReferencia(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirSeries(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().CorregirSeries(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirTerceroIngresos(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().CorregirTerceroIngresos(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Passes the period unchanged, like the methods above.
        /// </summary>
        public void GenerarComprobantesEgresosSyvevan(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Contabilidad.LibroCaja.Get().GenerarComprobantesEgresosSyvevan(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
