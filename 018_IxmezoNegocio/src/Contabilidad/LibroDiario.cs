/*
 * Business rules for the journal, reached through a singleton, built on the data-layer journal
 * classes. Most public write methods open a transaction, call the private or internal helpers,
 * then confirm; on failure they cancel and rethrow as NegocioException with the original message.
 * The batch methods call the single-voucher public methods inside their own transaction. Vouchers
 * move between INGRESADO, EDITADO, MAYORIZADO, ANULADO and RESTAURADO, and MayorizarAsiento is the
 * only method here that changes account balances. Generated entries go through GenerarAsiento into
 * the same AgregarAsiento and ModificarAsiento paths as typed vouchers, so the same rules
 * validate, number and post them.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Contabilidad
{
    /// <summary>
    /// The journal: vouchers typed by the user (ComprobanteDiario), the entries that documents
    /// generate from the account rules of their process (ProcesarAgregar), posting to the account
    /// balances (Mayorizar) and the accumulated statements. The writes of one call run in one
    /// transaction of the data layer that holds the journal tables (016).
    /// </summary>
    public class LibroDiario
    {
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private LibroDiario()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;LibroDiario&gt;, so every caller shares one
        /// object; the class keeps no fields of its own.
        /// </summary>
        public static LibroDiario Get()
        {
            return Singleton<LibroDiario>.Instancia;
        }

        /// <summary>
        /// Reads the header rows for one id; an empty list means no voucher, and any data error
        /// comes back as NegocioException carrying only its message.
        /// </summary>
        public List<Ixmezo.Entidades.LibroDiario> Consultar(int _LibroDiarioId)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(_LibroDiarioId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #region Comprobante de diario

        /// <summary>
        /// Stores a new voucher with its next number and returns its id.
        /// </summary>
        public int Agregar(ComprobanteDiario comprobanteDiario)
        {
            // Taken before the try so the catch can cancel the transaction even when
            // IniciarTransaccion itself throws.
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // The flag returned here is handed back to ConfirmarTransaccion, pairing this
                // call's commit with its own start.
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_DIARIO_AGREGAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_DIARIO_AGREGAR);
                // Validates, numbers, stores and may post the voucher; the id it returns is the
                // one linked and returned below.
                int libroDiarioId = AgregarAsiento(comprobanteDiario);
                // Links only when ComprobanteId is positive, so a voucher typed without a source
                // document gets no link.
                Relacionar(comprobanteDiario.DocumentoId, libroDiarioId, comprobanteDiario.ComprobanteId);
                baseDatos.ConfirmarTransaccion(transaccion);
                return libroDiarioId;
            }
            catch (Exception ex)
            {
                // Rolls back every write made since the start, including the header, the lines and
                // any automatic posting.
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the header values and the lines of a stored voucher; a posted voucher is posted
        /// again with its new lines.
        /// </summary>
        public int Modificar(ComprobanteDiario comprobanteDiario)
        {
            // Same transaction pattern as Agregar, with the modify codes.
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_DIARIO_MODIFICAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_DIARIO_MODIFICAR);
                // Keeps the stored number; only header values, lines and balances change.
                ModificarAsiento(comprobanteDiario);
                baseDatos.ConfirmarTransaccion(transaccion);
                // The id comes from the caller's object, because updating never assigns a new one.
                return comprobanteDiario.LibroDiarioId;
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A voucher needs at least one line, an account on every line, amounts that are not
        /// negative and debits equal to credits.
        /// </summary>
        public void Validar(ComprobanteDiario comprobanteDiario)
        {
            // The emission date is checked first, so a bad date fails before any line is looked
            // at.
            Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(comprobanteDiario.FechaEmision);
            int lineas = 0;
            foreach (Ixmezo.Clases.DetalleLibroDiarioEdicion detalle in comprobanteDiario.Detalle)
            {
                // Unchecked lines are ignored here and by AgregarDetalle, so they are neither
                // validated nor stored.
                if (!detalle.Seleccionado)
                {
                    continue;
                }
                if (detalle.CuentaContableId <= 0)
                {
                    throw new NegocioException("Existe una línea del detalle sin cuenta contable.");
                }
                // A null amount counts as zero, and a line with both sides filled is allowed.
                if ((detalle.Debe ?? 0.00M) < 0.00M || (detalle.Haber ?? 0.00M) < 0.00M)
                {
                    throw new NegocioException("Los montos del detalle no pueden ser negativos.");
                }
                lineas++;
            }
            // Example: three lines, all unchecked, leave lineas at 0 and this message fires.
            if (lineas == 0)
            {
                throw new NegocioException("Seleccione una cuenta en el detalle.");
            }
            // Debe and Haber are compared only after CalcularTotales has run on the voucher.
            comprobanteDiario.CalcularTotales();
            // Both totals are rounded to two places before comparing: Debe 100.004 and Haber
            // 100.001 both become 100.00 and pass, while 100.00 against 99.99 fails.
            if (Math.Round(comprobanteDiario.Debe, 2) != Math.Round(comprobanteDiario.Haber, 2))
            {
                throw new NegocioException("El comprobante no está cuadrado: Debe " + comprobanteDiario.Debe.ToString("0.00") + ", Haber " + comprobanteDiario.Haber.ToString("0.00") + ".");
            }
            // This is reached only when the totals balance, so it rejects a voucher whose lines
            // are all zero, such as Debe 0.00 against Haber 0.00.
            if (comprobanteDiario.Debe <= 0.00M)
            {
                throw new NegocioException("No hay valores para columna debe y columna haber");
            }
        }

        /// <summary>
        /// Writes a new entry inside the caller's transaction: number, header, lines and cost
        /// centre; posts it when the parameter Mayorizar_Automaticamente_Comprobantes_Contabilidad
        /// is "S".
        /// </summary>
        internal int AgregarAsiento(ComprobanteDiario comprobanteDiario)
        {
            // Validation runs inside the caller's transaction, so a failure here leaves nothing
            // written.
            Validar(comprobanteDiario);
            // The fiscal year is the emission date's calendar year; it scopes both the duplicate
            // check and the numbering lookup.
            int ejercicio = comprobanteDiario.FechaEmision.Year;
            // An unset emission point is filled before numbering, because the automatic sequence
            // is looked up by it.
            comprobanteDiario.PuntoEmisionId = PuntoEmision(comprobanteDiario.PuntoEmisionId);
            // Manual numbers are checked for duplicates within the session's establishment, the
            // year, the type and the series; automatic ones are taken from the numbering table.
            if (comprobanteDiario.NumeracionManual)
            {
                if (Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ConsultarPorNumeroTipoComprobante(Variables.Establecimiento.EstablecimientoId, ejercicio,
                    comprobanteDiario.TipoComprobanteDiarioId, comprobanteDiario.Serie, comprobanteDiario.NumeroTipoComprobante).Count > 0)
                {
                    throw new NegocioException("Ya existe el comprobante de diario " + comprobanteDiario.Serie + "-" + comprobanteDiario.NumeroTipoComprobante + ".");
                }
            }
            else
            {
                // The sequence is keyed by year, voucher type and emission point; a missing row
                // stops the entry, and the message shows the three keys.
                List<Ixmezo.Entidades.NumeracionTipoComprobanteDiario> numeracion = Ixmezo.Datos.Async.Sistema.NumeracionTiposComprobanteDiario.Get().ConsultarNumeracion(ejercicio,
                    comprobanteDiario.TipoComprobanteDiarioId, comprobanteDiario.PuntoEmisionId);
                if (numeracion.Count <= 0)
                {
                    throw new NegocioException("No existe registro de numeración de tipo de comprobante de diario para este documento y punto de emisión [" + ejercicio + "][" + comprobanteDiario.TipoComprobanteDiarioId + "][" + comprobanteDiario.PuntoEmisionId + "].");
                }
                // Only the first row counts when several match.
                comprobanteDiario.Serie = numeracion[0].Serie;
                comprobanteDiario.NumeroTipoComprobante = numeracion[0].Numero;
            }
            // Numero always mirrors the type's number, whether manual or automatic.
            comprobanteDiario.Numero = comprobanteDiario.NumeroTipoComprobante;
            // A new voucher starts as INGRESADO; automatic posting below can move it to MAYORIZADO
            // at once.
            comprobanteDiario.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
            // Fecha records when the row was written, while FechaContable takes the emission date
            // the user chose.
            comprobanteDiario.Fecha = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();
            comprobanteDiario.FechaContable = comprobanteDiario.FechaEmision;
            comprobanteDiario.Secuencia = "";
            // Null texts become empty strings before the header is stored, and Secuencia is always
            // stored empty.
            if (comprobanteDiario.Referencia == null) comprobanteDiario.Referencia = "";
            if (comprobanteDiario.Notas == null) comprobanteDiario.Notas = "";
            if (comprobanteDiario.Concepto == null) comprobanteDiario.Concepto = "";

            // The header must be stored first: its returned id goes into LibroDiarioId, which
            // AgregarDetalle puts on every line.
            comprobanteDiario.LibroDiarioId = Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Agregar(comprobanteDiario);
            AgregarDetalle(comprobanteDiario);

            // ToUpper makes "s" count as well as "S"; any other value leaves the voucher unposted.
            if (Variables.Parametros.Mayorizar_Automaticamente_Comprobantes_Contabilidad.ToUpper().Equals("S"))
            {
                MayorizarAsiento(comprobanteDiario.LibroDiarioId, 1);
            }
            return comprobanteDiario.LibroDiarioId;
        }

        internal void ModificarAsiento(ComprobanteDiario comprobanteDiario)
        {
            // The new lines are validated before the stored voucher is even read.
            Validar(comprobanteDiario);
            List<Ixmezo.Entidades.LibroDiario> libros = Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(comprobanteDiario.LibroDiarioId);
            if (libros.Count <= 0)
            {
                throw new NegocioException("Comprobante de diario no existe...");
            }
            // A voided voucher must be brought back with Restaurar before it can be edited.
            if (libros[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("El comprobante de diario está anulado y no puede modificarse.");
            }
            // The posted flag is captured before MayorizarAsiento resets the state, so the voucher
            // can be reposted at the end.
            bool mayorizado = libros[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO;
            if (mayorizado)
            {
                // This must run before the old lines are deleted: MayorizarAsiento reads the
                // stored lines, so removing the old amounts from the balances needs those lines
                // still present.
                MayorizarAsiento(comprobanteDiario.LibroDiarioId, -1);
            }

            if (comprobanteDiario.Referencia == null) comprobanteDiario.Referencia = "";
            if (comprobanteDiario.Notas == null) comprobanteDiario.Notas = "";
            Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Modificar(comprobanteDiario);
            // Marks the voucher EDITADO; if it was posted, the repost at the end overwrites this
            // with MAYORIZADO.
            Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ModificarEstado(comprobanteDiario.LibroDiarioId, (int)Constantes.ESTADO_DOCUMENTO.EDITADO);
            // Third-party links hang off line ids, so they are removed line by line before the
            // lines themselves.
            foreach (Ixmezo.Clases.DetalleLibroDiario linea in Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Consultar(comprobanteDiario.LibroDiarioId))
            {
                Ixmezo.Datos.Async.Sistema.TerceroPorDetalleLibroDiario.Get().EliminarPorDetalleLibroDiario(linea.DetalleLibroDiarioId);
            }
            // Deletes every stored line of the voucher in one call.
            Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Eliminar(comprobanteDiario.LibroDiarioId);
            // The cost centre link is dropped too, because AgregarDetalle adds it again from the
            // voucher.
            Ixmezo.Datos.Contabilidad.CentrosCostoPorLibroDiario.Get().Eliminar(comprobanteDiario.LibroDiarioId);
            // Writes the edited lines with new ids under the stored LibroDiarioId.
            AgregarDetalle(comprobanteDiario);

            // Example: a posted voucher changed from 100 to 120 on one account first takes 100 off
            // that balance and then adds 120, a net change of 20.
            if (mayorizado)
            {
                MayorizarAsiento(comprobanteDiario.LibroDiarioId, 1);
            }
        }

        /// <summary>
        /// Writes the checked lines of a voucher whose LibroDiarioId is already set, along with
        /// each line's third party and the voucher's single cost centre.
        /// </summary>
        private void AgregarDetalle(ComprobanteDiario comprobanteDiario)
        {
            foreach (Ixmezo.Clases.DetalleLibroDiarioEdicion detalle in comprobanteDiario.Detalle)
            {
                if (!detalle.Seleccionado)
                {
                    continue;
                }
                Ixmezo.Entidades.DetalleLibroDiario linea = new Ixmezo.Entidades.DetalleLibroDiario();
                linea.LibroDiarioId = comprobanteDiario.LibroDiarioId;
                linea.CuentaContableId = detalle.CuentaContableId;
                // An empty but non-null line concept is kept as it is; only null falls back to the
                // header concept.
                linea.Concepto = detalle.Concepto ?? comprobanteDiario.Concepto;
                linea.NumeroDocumento = detalle.NumeroDocumento ?? "";
                linea.Referencia = detalle.Referencia ?? "";
                // Null amounts are stored as zero, matching how Validar counted them.
                linea.Debe = detalle.Debe ?? 0.00M;
                linea.Haber = detalle.Haber ?? 0.00M;
                int detalleLibroDiarioId = Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Agregar(linea);
                // The link needs the id just returned for the line, so it is written after the
                // line.
                if (detalle.TerceroId > 0)
                {
                    Ixmezo.Entidades.Tercero_DetalleLibroDiario tercero = new Ixmezo.Entidades.Tercero_DetalleLibroDiario();
                    tercero.TerceroId = detalle.TerceroId;
                    tercero.DetalleLibroDiarioId = detalleLibroDiarioId;
                    Ixmezo.Datos.Async.Sistema.TerceroPorDetalleLibroDiario.Get().Agregar(tercero);
                }
            }
            // At most one cost centre per voucher, written only when it is required and given.
            if (comprobanteDiario.RequiereCentroCosto && comprobanteDiario.CentroCostoId > 0)
            {
                Ixmezo.Entidades.CentroCosto_LibroDiario centroCosto = new Ixmezo.Entidades.CentroCosto_LibroDiario();
                centroCosto.CentroCostoId = comprobanteDiario.CentroCostoId;
                centroCosto.LibroDiarioId = comprobanteDiario.LibroDiarioId;
                Ixmezo.Datos.Contabilidad.CentrosCostoPorLibroDiario.Get().Agregar(centroCosto);
            }
        }

        /// <summary>
        /// Links an entry to the document it accounts for, by the document type.
        /// </summary>
        private void Relacionar(int documentoId, int libroDiarioId, int comprobanteId)
        {
            // A non-positive id means there is no source document, so nothing is linked.
            if (comprobanteId <= 0)
            {
                return;
            }
            // Each document type maps to a link table, and several types share one; a type not
            // listed here is left unlinked without error.
            switch ((Constantes.DOCUMENTOS)documentoId)
            {
                case Constantes.DOCUMENTOS.COMPRAS_FACTURA:
                case Constantes.DOCUMENTOS.COMPRAS_LIQUIDACION:
                case Constantes.DOCUMENTOS.COMPRAS_NOTA_VENTA:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCompra.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.VENTAS_FACTURA:
                case Constantes.DOCUMENTOS.VENTAS_NOTA_VENTA:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorVenta.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.INVENTARIO_OTROS_INGRESOS:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosIngresos.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.INVENTARIO_OTROS_EGRESOS:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorOtrosEgresos.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.COMPRAS_NOTA_CREDITO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoCompra.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.VENTAS_NOTA_CREDITO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.COMPRAS_COMPROBANTE_RETENCION:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorRetencionImpuesto.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_INGRESO:
                case Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_EGRESO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.LIBRO_BANCO_CHEQUE:
                case Constantes.DOCUMENTOS.LIBRO_BANCO_DEPOSITO:
                case Constantes.DOCUMENTOS.LIBRO_BANCO_RETIRO:
                case Constantes.DOCUMENTOS.LIBRO_BANCO_NOTA_CREDITO:
                case Constantes.DOCUMENTOS.LIBRO_BANCO_NOTA_DEBITO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroBanco.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.CUENTAS_COBRAR_PAGO:
                case Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_CREDITO:
                case Constantes.DOCUMENTOS.CUENTAS_COBRAR_NOTA_DEBITO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorCobrar.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
                case Constantes.DOCUMENTOS.CUENTAS_PAGAR_PAGO:
                case Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_CREDITO:
                case Constantes.DOCUMENTOS.CUENTAS_PAGAR_NOTA_DEBITO:
                    Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorCuentaPorPagar.Get().Agregar(libroDiarioId, comprobanteId);
                    break;
            }
        }

        #endregion

        #region Estados

        /// <summary>
        /// Posts a voucher: each line adds its debit less its credit to the balance of its
        /// account, and the voucher becomes MAYORIZADO.
        /// </summary>
        public void Mayorizar(int libroDiarioId)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTES_MAYORIZAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTES_MAYORIZAR);
                Ixmezo.Entidades.LibroDiario libro = ConsultarAsiento(libroDiarioId);
                // Any state other than MAYORIZADO and ANULADO may be posted, including EDITADO and
                // RESTAURADO.
                if (libro.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO)
                {
                    throw new NegocioException("El comprobante ya está mayorizado.");
                }
                if (libro.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    throw new NegocioException("El comprobante está anulado.");
                }
                // Balances change before the state does; a missing account throws partway through,
                // and the cancel rolls back the balances already changed.
                MayorizarAsiento(libroDiarioId, 1);
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the lines of a posted voucher back out of the account balances.
        /// </summary>
        public void DesMayorizar(int libroDiarioId)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTES_MAYORIZAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTES_MAYORIZAR);
                // Only a posted voucher can be taken out, and afterwards it is INGRESADO.
                if (ConsultarAsiento(libroDiarioId).EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO)
                {
                    throw new NegocioException("El comprobante no está mayorizado.");
                }
                MayorizarAsiento(libroDiarioId, -1);
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Posts the checked vouchers of a list, all or none.
        /// </summary>
        public void Mayorizar(List<Ixmezo.Clases.ComprobantesLibroDiario> comprobantes)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTES_MAYORIZAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTES_MAYORIZAR);
                // Unchecked entries are skipped; an empty or all-unchecked list commits nothing
                // and raises no error.
                foreach (Ixmezo.Clases.ComprobantesLibroDiario comprobante in comprobantes.FindAll(c => c.Seleccionado))
                {
                    // Each call opens and confirms its own transaction inside this one; the first
                    // failure ends the loop and the outer cancel runs.
                    Mayorizar(comprobante.LibroDiarioId);
                }
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the checked vouchers of a list out of the balances, all or none; the reason goes
        /// to each voucher's audit trail.
        /// </summary>
        public void NoMayorizar(List<Ixmezo.Clases.ComprobantesLibroDiario> comprobantes, string motivo)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTES_MAYORIZAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTES_MAYORIZAR);
                foreach (Ixmezo.Clases.ComprobantesLibroDiario comprobante in comprobantes.FindAll(c => c.Seleccionado))
                {
                    DesMayorizar(comprobante.LibroDiarioId);
                    // The audit row is stored with state EDITADO and the given reason, while
                    // DesMayorizar leaves the voucher itself INGRESADO.
                    Auditar((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO, comprobante.LibroDiarioId, (int)Constantes.ESTADO_DOCUMENTO.EDITADO, motivo);
                }
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// signo 1 posts the lines, -1 takes them out; the state follows.
        /// </summary>
        private void MayorizarAsiento(int libroDiarioId, int signo)
        {
            // The lines are read as stored, so callers that change lines must reverse before
            // deleting and post after writing.
            foreach (Ixmezo.Clases.DetalleLibroDiario linea in Ixmezo.Datos.Async.Contabilidad.DetalleLibroDiario.Get().Consultar(libroDiarioId))
            {
                // The account is read again for each line, so two lines on the same account both
                // count.
                List<Ixmezo.Entidades.CuentaContable> cuentas = Ixmezo.Datos.Async.Sistema.CuentasContables.Get().Consultar(linea.CuentaContableId);
                if (cuentas.Count <= 0)
                {
                    throw new NegocioException("Cuenta contable inexistente [" + linea.CuentaContableId + "].");
                }
                // Example: balance 1000 and a line with Debe 150, Haber 0. Signo 1 writes 1150,
                // and signo -1 on 1150 writes 1000 again. A line with Haber 150 and signo 1 lowers
                // 1000 to 850.
                Ixmezo.Datos.Async.Sistema.CuentasContables.Get().ModificarBalance(linea.CuentaContableId, cuentas[0].Balance + signo * (linea.Debe - linea.Haber));
            }
            // Reversal always lands on INGRESADO, whatever state the voucher had before it was
            // posted.
            Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ModificarEstado(libroDiarioId, signo > 0 ? (int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO : (int)Constantes.ESTADO_DOCUMENTO.INGRESADO);
        }

        /// <summary>
        /// Voids a voucher. A posted voucher is first taken out of the balances when desmayorizar
        /// is true, and refused otherwise. It runs in the caller's transaction when there is one.
        /// </summary>
        public void Anular(int libroDiarioId, string motivo, bool desmayorizar)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_DIARIO_ANULAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_DIARIO_ANULAR);
                Ixmezo.Entidades.LibroDiario libro = ConsultarAsiento(libroDiarioId);
                if (libro.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    throw new NegocioException("El comprobante ya está anulado.");
                }
                // A voided voucher keeps no amounts in the balances, because a posted one is
                // reversed first; Restaurar therefore does not touch balances.
                if (libro.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.MAYORIZADO)
                {
                    if (!desmayorizar)
                    {
                        throw new NegocioException("El comprobante está mayorizado.");
                    }
                    MayorizarAsiento(libroDiarioId, -1);
                }
                // The state change and the audit row are written in the same transaction, so
                // neither exists without the other.
                Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ModificarEstado(libroDiarioId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                Auditar((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO, libroDiarioId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO, motivo);
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Brings a voided voucher back as entered (not posted).
        /// </summary>
        public void Restaurar(int libroDiarioId, string motivo)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                bool transaccion = baseDatos.IniciarTransaccion(Constantes.TRANSACCIONES.CONTABILIDAD_COMPROBANTE_DIARIO_RESTAURAR, Constantes.PERMISOS.CONTABILIDAD_COMPROBANTE_DIARIO_RESTAURAR);
                // Only ANULADO can be restored; the voucher comes back RESTAURADO without amounts
                // in the balances, and Mayorizar accepts that state to post it again.
                if (ConsultarAsiento(libroDiarioId).EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    throw new NegocioException("El comprobante no está anulado.");
                }
                Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ModificarEstado(libroDiarioId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO);
                Auditar((int)Constantes.DOCUMENTOS.CONTABILIDAD_COMPROBANTE_DIARIO, libroDiarioId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO, motivo);
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The audit row of a document's new state, written in the transaction of the data layer
        /// (016) that these books use.
        /// </summary>
        internal static void Auditar(int documentoId, int comprobanteId, int estadoDocumentoId, string motivo)
        {
            // Static, so it works without the singleton instance; it opens no transaction and
            // writes in whatever transaction the caller has open.
            Ixmezo.Entidades.AuditoriaDocumento auditoria = new Ixmezo.Entidades.AuditoriaDocumento();
            // Passing 0 makes PuntoEmision use the session's point, or the user's when the session
            // has none.
            auditoria.PuntoEmisionId = PuntoEmision(0);
            auditoria.DocumentoId = documentoId;
            auditoria.ComprobanteId = comprobanteId;
            auditoria.EstadoDocumentoId = estadoDocumentoId;
            auditoria.SesionId = Variables.Sesion.SesionId;
            auditoria.Motivo = motivo ?? "";
            Ixmezo.Datos.Async.Sistema.AuditoriaDocumentos.Get().Agregar(auditoria);
        }

        /// <summary>
        /// The emission point a document takes when it names none: the session's, or else the
        /// user's own.
        /// </summary>
        internal static int PuntoEmision(int puntoEmisionId)
        {
            // Example: 7 returns 7; 0 with session point 3 returns 3; 0 with session point 0 and
            // user point 5 returns 5.
            if (puntoEmisionId > 0)
            {
                return puntoEmisionId;
            }
            return Variables.PuntoEmision.PuntoEmisionId > 0 ? Variables.PuntoEmision.PuntoEmisionId : Variables.Usuario.PuntoEmisionId;
        }

        /// <summary>
        /// Returns the first header row for the id or throws when there is none, so callers can
        /// read its state directly.
        /// </summary>
        private Ixmezo.Entidades.LibroDiario ConsultarAsiento(int libroDiarioId)
        {
            List<Ixmezo.Entidades.LibroDiario> libros = Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Consultar(libroDiarioId);
            if (libros.Count <= 0)
            {
                throw new NegocioException("Comprobante de diario no existe...");
            }
            return libros[0];
        }

        #endregion

        #region Asientos de procesos

        /// <summary>
        /// The journal entries of a cash book document.
        /// </summary>
        public List<Ixmezo.Entidades.LibroDiario> ConsultarLibroDiario_LibroCaja(int libroCajaId)
        {
            try
            {
                // Reads the links kept by LibroDiarioPorLibroCaja; an empty list means the
                // document has no entry.
                return Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorLibroCaja.Get().ConsultarPorLibroCaja(libroCajaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Generates the entry of a document from the account rules of its process: each rule
        /// reads its amount (CampoValor of Tabla where CampoId is the document) and debits or
        /// credits its account; a personalised rule takes one amount per row, each with the account
        /// its own table names. Lines of one account are joined; detalleAdicional lines are added.
        /// </summary>
        public int ProcesarAgregar(int procesoId, int comprobanteId)
        {
            return ProcesarAgregar(procesoId, comprobanteId, null);
        }

        /// <summary>
        /// The order matters: the entry is generated, then stored through the same path as typed
        /// vouchers, then linked.
        /// </summary>
        public int ProcesarAgregar(int procesoId, int comprobanteId, List<Ixmezo.Clases.DetalleLibroDiario> detalleAdicional)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // Opened without transaction or permission codes, unlike the voucher operations.
                bool transaccion = baseDatos.IniciarTransaccion();
                Ixmezo.Entidades.Proceso proceso;
                // Reads the process, its rules and the document's values; nothing is written
                // before AgregarAsiento.
                ComprobanteDiario comprobanteDiario = GenerarAsiento(procesoId, comprobanteId, detalleAdicional, out proceso);
                int libroDiarioId = AgregarAsiento(comprobanteDiario);
                // The link uses the process's document type, not a value the caller chooses.
                Relacionar(proceso.DocumentoId, libroDiarioId, comprobanteId);
                baseDatos.ConfirmarTransaccion(transaccion);
                return libroDiarioId;
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Regenerates a stored entry from the current document values and rules, with no extra
        /// lines.
        /// </summary>
        public void ProcesarModificar(int procesoId, int comprobanteId, int libroDiarioId)
        {
            ProcesarModificar(procesoId, comprobanteId, libroDiarioId, null);
        }

        public void ProcesarModificar(int procesoId, int comprobanteId, int libroDiarioId, List<Ixmezo.Clases.DetalleLibroDiario> detalleAdicional)
        {
            Ixmezo.Datos.Async.BaseDatos baseDatos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // Same code-less transaction as ProcesarAgregar.
                bool transaccion = baseDatos.IniciarTransaccion();
                Ixmezo.Entidades.Proceso proceso;
                ComprobanteDiario comprobanteDiario = GenerarAsiento(procesoId, comprobanteId, detalleAdicional, out proceso);
                // The id is set here because GenerarAsiento builds a fresh voucher without one.
                comprobanteDiario.LibroDiarioId = libroDiarioId;
                // Number and links stay as stored; only the lines, the header values and the
                // balances are rewritten.
                ModificarAsiento(comprobanteDiario);
                baseDatos.ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                baseDatos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Builds an unsaved voucher; proceso is handed back so callers can link by its document
        /// type.
        /// </summary>
        private ComprobanteDiario GenerarAsiento(int procesoId, int comprobanteId, List<Ixmezo.Clases.DetalleLibroDiario> detalleAdicional, out Ixmezo.Entidades.Proceso proceso)
        {
            List<Ixmezo.Entidades.Proceso> procesos = Ixmezo.Datos.Async.Sistema.Procesos.Get().Consultar(procesoId);
            if (procesos.Count <= 0)
            {
                throw new NegocioException("No existe proceso [" + procesoId + "].");
            }
            proceso = procesos[0];
            List<Ixmezo.Entidades.CuentaContable_Proceso> reglas = Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().ConsultarPorProceso(procesoId);
            // Rules are applied by Orden, which fixes the order in which their lines are combined
            // and which rule supplies the document table.
            reglas.Sort((a, b) => a.Orden.CompareTo(b.Orden));

            List<Ixmezo.Clases.DetalleLibroDiario> lineas = new List<Ixmezo.Clases.DetalleLibroDiario>();
            string tabla = null;
            string campoId = null;
            foreach (Ixmezo.Entidades.CuentaContable_Proceso regla in reglas)
            {
                // A rule with Contabilizar of zero or less is skipped entirely, including when the
                // document table is chosen.
                if (regla.Contabilizar <= 0)
                {
                    continue;
                }
                // The first active rule's table and key column are used later to read the
                // document's date and concept.
                if (tabla == null)
                {
                    tabla = regla.Tabla;
                    campoId = regla.CampoId;
                }
                List<Ixmezo.Clases.DetalleLibroDiario> lineasRegla = new List<Ixmezo.Clases.DetalleLibroDiario>();
                // A personalised rule is marked "S" in either letter case.
                if ("S".Equals(regla.Personalizada, StringComparison.OrdinalIgnoreCase))
                {
                    foreach (Ixmezo.Clases.DetalleCuentaPersonalizada fila in Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().ConsultarDetalleCuentaPersonalizada(
                        regla.CampoValor, regla.Tabla, regla.CampoId, comprobanteId, regla.CampoIdPersonalizadaTabla))
                    {
                        // Each row's account is read from the personalised table by the row's Id.
                        object cuenta = Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().ConsultarValor(regla.CampoCuentaContableIdPersonalizada,
                            regla.TablaPersonalizada, regla.CampoIdPersonalizada, fila.Id);
                        // A null or DBNull account falls back to the rule's own account.
                        int cuentaContableId = cuenta == null || cuenta == DBNull.Value ? regla.CuentaContableId : Convert.ToInt32(cuenta);
                        lineasRegla.Add(LineaRegla(regla, cuentaContableId, fila.Valor));
                    }
                }
                else
                {
                    object valor = Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().ConsultarValor(regla.CampoValor, regla.Tabla, regla.CampoId, comprobanteId);
                    // A missing amount becomes 0.00, which the zero filter below then drops.
                    lineasRegla.Add(LineaRegla(regla, regla.CuentaContableId, valor == null || valor == DBNull.Value ? 0.00M : Convert.ToDecimal(valor)));
                }
                // Lines with both sides zero are dropped before merging, so a rule whose amount is
                // zero adds nothing.
                lineas = DetalleLibroDiario.Get().Combinar(lineas, lineasRegla.FindAll(l => l.Debe != 0.00M || l.Haber != 0.00M));
            }
            // Extra lines are merged after all the rules and are not filtered for zero.
            if (detalleAdicional != null)
            {
                lineas = DetalleLibroDiario.Get().Combinar(lineas, detalleAdicional);
            }

            ComprobanteDiario comprobanteDiario = new ComprobanteDiario();
            // Emptied so the voucher holds only the lines built here.
            comprobanteDiario.Detalle.Clear();
            comprobanteDiario.ProcesoId = proceso.ProcesoId;
            comprobanteDiario.TipoComprobanteDiarioId = proceso.TipoComprobanteDiarioId;
            comprobanteDiario.DocumentoId = proceso.DocumentoId;
            comprobanteDiario.ComprobanteId = comprobanteId;
            // The process name is the default concept; the document's own concept replaces it when
            // present and not empty.
            comprobanteDiario.Concepto = proceso.Nombre;
            // The date and concept of the entry are the document's, read from the table of its
            // first rule when that table holds them.
            object fecha = ValorDocumento("FechaEmision", tabla, campoId, comprobanteId);
            // When no date is found, the voucher keeps the FechaEmision it was created with.
            if (fecha != null)
            {
                comprobanteDiario.FechaEmision = Convert.ToDateTime(fecha);
            }
            object concepto = ValorDocumento("Concepto", tabla, campoId, comprobanteId);
            if (concepto != null && concepto.ToString().Length > 0)
            {
                comprobanteDiario.Concepto = concepto.ToString();
            }
            // Every generated line is marked checked, so Validar and AgregarDetalle both see all
            // of them.
            foreach (Ixmezo.Clases.DetalleLibroDiario linea in lineas)
            {
                Ixmezo.Clases.DetalleLibroDiarioEdicion detalle = new Ixmezo.Clases.DetalleLibroDiarioEdicion();
                detalle.CuentaContableId = linea.CuentaContableId;
                detalle.TerceroId = linea.TerceroId;
                // A line without a concept takes the voucher's concept, which may already have
                // been replaced by the document's.
                detalle.Concepto = string.IsNullOrEmpty(linea.Concepto) ? comprobanteDiario.Concepto : linea.Concepto;
                detalle.NumeroDocumento = linea.NumeroDocumento;
                detalle.Debe = linea.Debe;
                detalle.Haber = linea.Haber;
                detalle.Seleccionado = true;
                comprobanteDiario.Detalle.Add(detalle);
            }
            return comprobanteDiario;
        }

        private object ValorDocumento(string campo, string tabla, string campoId, int comprobanteId)
        {
            // No active rule means there is no table to read from.
            if (tabla == null)
            {
                return null;
            }
            // Any failure of the lookup is swallowed and gives null, so the voucher keeps its
            // defaults instead of the whole entry failing.
            try
            {
                object valor = Ixmezo.Datos.Async.Sistema.CuentaContablePorProceso.Get().ConsultarValor(campo, tabla, campoId, comprobanteId);
                return valor == DBNull.Value ? null : valor;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns a rule's amount into one line on the given account, using the rule's description
        /// as the concept.
        /// </summary>
        private Ixmezo.Clases.DetalleLibroDiario LineaRegla(Ixmezo.Entidades.CuentaContable_Proceso regla, int cuentaContableId, decimal valor)
        {
            Ixmezo.Clases.DetalleLibroDiario linea = new Ixmezo.Clases.DetalleLibroDiario();
            linea.CuentaContableId = cuentaContableId;
            linea.Concepto = regla.Descripcion;
            // A negative amount goes to the other side.
            bool debito = (regla.Debito > 0) == (valor >= 0.00M);
            // Examples: a debit rule with 50 gives Debe 50, and with -50 gives Haber 50; a credit
            // rule with 50 gives Haber 50, and with -50 gives Debe 50. Zero on a debit rule gives
            // Debe 0, which is filtered out later.
            linea.Debe = debito ? Math.Abs(valor) : 0.00M;
            linea.Haber = debito ? 0.00M : Math.Abs(valor);
            return linea;
        }

        #endregion

        #region Consultas

        /// <summary>
        /// Vouchers of a type (0: every type) at an emission point by number range; anulados lists
        /// the voided ones only.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobante(int puntoEmisionId, int tipoComprobanteDiarioId, int numeroDesde, int numeroHasta, bool anulados)
        {
            try
            {
                // Only the voided listing passes a state code; the other query is called without
                // one.
                if (anulados)
                {
                    return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobantePorTipo(puntoEmisionId, tipoComprobanteDiarioId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorNumeroTipoComprobantePorTipo(puntoEmisionId, tipoComprobanteDiarioId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same as the overload above, without an emission point filter.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobante(int tipoComprobanteDiarioId, int numeroDesde, int numeroHasta, bool anulados)
        {
            try
            {
                if (anulados)
                {
                    return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobantePorTipo(tipoComprobanteDiarioId, numeroDesde, numeroHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorNumeroTipoComprobantePorTipo(tipoComprobanteDiarioId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Like the number-range lookups, but by emission date range.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesLibroDiario> ConsultarComprobantesPorFecha(int puntoEmisionId, int tipoComprobanteDiarioId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulados)
        {
            try
            {
                if (anulados)
                {
                    return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorEstadoDocumentoPorFechaPorTipo(puntoEmisionId, tipoComprobanteDiarioId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorFechaPorTipo(puntoEmisionId, tipoComprobanteDiarioId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Date-range lookup without an emission point filter.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesLibroDiario> ConsultarComprobantesPorFecha(int tipoComprobanteDiarioId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulados)
        {
            try
            {
                if (anulados)
                {
                    return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorEstadoDocumentoPorFechaPorTipo(tipoComprobanteDiarioId, fechaDesde, fechaHasta, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Contabilidad.LibroDiario.Get().ConsultarComprobantesPorFechaPorTipo(tipoComprobanteDiarioId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Vouchers of a type (0: every type) issued in the range and not posted, to post them.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesLibroDiario> ConsultarComprobantesNoMayorizadosPorFecha(int tipoComprobanteDiarioId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ConsultarComprobantesNoMayorizadosPorTipoPorFecha(tipoComprobanteDiarioId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The posted counterpart of the lookup above, listing vouchers that can be taken out of
        /// the balances.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesLibroDiario> ConsultarComprobantesMayorizadosPorFecha(int tipoComprobanteDiarioId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ConsultarComprobantesMayorizadosPorTipoPorFecha(tipoComprobanteDiarioId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Each balance-sheet account with its balance at the end of every month of the fiscal year
        /// (BalanceEnero...) and the month's change (_BalanceEnero...).
        /// </summary>
        public List<Ixmezo.Clases.BalanceGeneral> ConsultarBalanceGeneralAcumulado(int ejercicio)
        {
            try
            {
                // true selects the balance-sheet accounts in ConsultarSaldosAcumulados.
                return Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ConsultarSaldosAcumulados(ejercicio, true);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The same for the income and expense accounts, whose balances start from zero each year.
        /// </summary>
        public List<Ixmezo.Clases.BalanceGeneral> ConsultarEstadoResultadosAcumulado(int ejercicio)
        {
            try
            {
                // false selects the income and expense accounts.
                return Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().ConsultarSaldosAcumulados(ejercicio, false);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion
    

        /// <summary>
        /// Writes the journal vouchers and their lines to DiariosComercioJusto.xml beside the program.
        /// </summary>
        public void ExportarDiariosComercioJusto()
        {
            try
            {
                // WriteXml replaces any file already at that path.
                Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Exportar().WriteXml(System.IO.Path.Combine(Variables.PathAplicacion, "DiariosComercioJusto.xml"));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Adds the voucher lines of a file written by ExportarDiariosComercioJusto, each voucher once.
        /// </summary>
        public void ImportarDiariosComercioJusto(string archivo)
        {
            try
            {
                System.Data.DataSet datos = new System.Data.DataSet();
                // Path.Combine returns archivo unchanged when it is an absolute path; otherwise
                // the file is read beside the program.
                datos.ReadXml(System.IO.Path.Combine(Variables.PathAplicacion, archivo));
                // Each row is one voucher line, and the invariant culture reads dates and amounts
                // the same way under any regional setting. No transaction is opened here, and a
                // missing table or column raises an error that is rewrapped as NegocioException.
                foreach (System.Data.DataRow fila in datos.Tables["comprobanteDiario"].Rows)
                    Ixmezo.Datos.Async.Contabilidad.LibroDiario.Get().Importar(fila["Serie"].ToString(), Convert.ToInt32(fila["Numero"]), Convert.ToDateTime(fila["FechaEmision"], System.Globalization.CultureInfo.InvariantCulture), fila["Concepto"].ToString(),
                        fila["Referencia"].ToString(), fila["CodigoCuentaContable"].ToString(), fila["ConceptoDetalle"].ToString(), Convert.ToDecimal(fila["Debe"], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDecimal(fila["Haber"], System.Globalization.CultureInfo.InvariantCulture));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
