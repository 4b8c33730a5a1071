/*
 * Business rules for sales credit notes: saving new and edited notes, moving them between document
 * states, looking them up by id, number or period, and tracing their linked documents. Writing
 * operations open a database transaction through BaseDatos and keep the stored note, its audit
 * trail (AuditoriaDocumentos), inventory, receivables and journal entries in step before
 * confirming it. When one of them fails partway, the catch cancels the transaction, so none of the
 * linked writes are kept. Saving goes through Guardar, which picks Agregar or Modificar from the
 * note's Modo. Lookups mostly forward to the matching data-layer call, and every failure reaches
 * the caller as a NegocioException carrying the original message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Datos;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Sistema;
using Ixmezo.Utilitarios;
using DateTime = System.DateTime;
using BaseDatos = Ixmezo.Datos.Async.BaseDatos;

namespace Ixmezo.Negocio.Ventas
{
    /// <summary>
    /// Holds no instance state; every method works only on its arguments, the shared configuration
    /// in Variables and the singletons it calls, so the single shared instance can serve any
    /// caller.
    /// </summary>
    public class NotasCreditoVenta
    {
        /// <summary>
        /// Private so that code outside the class cannot build instances; callers obtain the object
        /// through Get.
        /// </summary>
        private NotasCreditoVenta() { }

        /// <summary>
        /// Returns the shared instance kept by Singleton&lt;NotasCreditoVenta&gt;.Instancia, so
        /// every caller works with the same object.
        /// </summary>
        public static NotasCreditoVenta Get() { return Singleton<NotasCreditoVenta>.Instancia; }

        /// <summary>
        /// Approves each selected note inside one transaction. A failure on one note is written to
        /// the log and the loop goes on, so the notes that passed stay approved when the
        /// transaction is confirmed at the end. Only a failure outside the per-note block (starting
        /// or confirming the transaction) reaches the caller.
        /// </summary>
        public void Aprobar(List<Clases.ComprobantesNotaCreditoVenta> comprobantes)
        {
            try
            {
                bool trans = BaseDatos.Get().IniciarTransaccion();

                foreach (Clases.ComprobantesNotaCreditoVenta not in comprobantes)
                {
                    // Notes whose Seleccionado is false are left untouched.
                    if (not.Seleccionado == true)
                    {
                        try
                        {
                            // The state check, the state change and the audit entry run in this
                            // order for each note. If ValidarEstado throws, the other two steps
                            // are skipped for that note only.
                            AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, not.NotaCreditoVentaId, (int)Constantes.ESTADOS_DOCUMENTOS.APROBADO);
                            Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarEstado(not.NotaCreditoVentaId, (int)Constantes.ESTADOS_DOCUMENTOS.APROBADO);
                            AuditoriaDocumentos.Get().Aprobado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, not.NotaCreditoVentaId, "Emisión de comprobante electrónico.");
                        }
                        catch (Exception ex)
                        {
                            // Only the message is logged, and the exception is not rethrown. For
                            // example, with three selected notes where the second fails
                            // validation, the first and third are approved and the method returns
                            // normally.
                            Log.Escribir(ex.Message);
                        }
                    }
                }
                // Reached even when some notes failed, so whatever was written for the others is
                // confirmed together.
                BaseDatos.Get().ConfirmarTransaccion(trans);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Marks notes as NO_AUTORIZADO and adds an audit entry whose text is the fixed prefix
        /// followed by motivo. The loop acts on notes whose Seleccionado flag is false, which is
        /// the opposite filter to Aprobar. A failing note is logged and skipped, and the rest are
        /// confirmed.
        /// </summary>
        public void NoAprobar(List<Clases.ComprobantesNotaCreditoVenta> comprobantes, string motivo)
        {
            try
            {
                bool trans = BaseDatos.Get().IniciarTransaccion();

                foreach (Clases.ComprobantesNotaCreditoVenta not in comprobantes)
                {
                    // A note goes through this branch when Seleccionado is false; notes with
                    // Seleccionado true are not touched.
                    if (not.Seleccionado == false)
                    {
                        try
                        {
                            AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, not.NotaCreditoVentaId, (int)Constantes.ESTADOS_DOCUMENTOS.NO_AUTORIZADO);
                            Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarEstado(not.NotaCreditoVentaId, (int)Constantes.ESTADOS_DOCUMENTOS.NO_AUTORIZADO);
                            // The audit text becomes "[No Aprobación/Documento] " followed by
                            // motivo. If motivo is "Datos incorrectos", the stored text reads "[No
                            // Aprobación/Documento] Datos incorrectos".
                            AuditoriaDocumentos.Get().Ingresado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, not.NotaCreditoVentaId, "[No Aprobación/Documento] " + motivo);
                        }
                        catch (Exception ex)
                        {
                            Log.Escribir(ex.Message);
                        }
                    }
                }
                BaseDatos.Get().ConfirmarTransaccion(trans);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Moves one note to estadoDocumentoId. The transaction is opened with this operation's own
        /// transaction and permission constants. The audit change is written before the stored
        /// state, and both are undone if either call throws.
        /// </summary>
        public void ModificarEstado(int notaCreditoId, int estadoDocumentoId, string motivo)
        {
            try
            {
                bool trans = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VENTAS_NOTAS_CREDITO_MODIFICAR_ESTADO_DOCUMENTO, Constantes.PERMISOS.VENTAS_NOTAS_CREDITO_MODIFICAR_ESTADO_DOCUMENTO);

                List<Ixmezo.Entidades.NotaCreditoVenta> notaCredito = Negocio.Ventas.NotasCreditoVenta.Get().Consultar(notaCreditoId);

                // CambiarEstado receives motivo, so the reason for the change is kept with the
                // audit entry.
                AuditoriaDocumentos.Get().CambiarEstado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoId, estadoDocumentoId, motivo);
                Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarEstado(notaCreditoId, estadoDocumentoId);

                BaseDatos.Get().ConfirmarTransaccion(trans);
            }
            catch (Exception ex)
            {
                // Rolls back both the audit entry and the state change before the error is
                // rethrown.
                BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Bulk version of the state change. Only notes with Seleccionado true are changed, and no
        /// ValidarEstado check runs here. A failure on any note cancels the whole transaction, so
        /// either all selected notes change or none do.
        /// </summary>
        public void ModificarEstado(List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> _NotasCredito, int estadoDocumentoId, string motivo)
        {
            try
            {
                bool trans = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VENTAS_NOTAS_CREDITO_MODIFICAR_ESTADO_DOCUMENTO, Constantes.PERMISOS.VENTAS_NOTAS_CREDITO_MODIFICAR_ESTADO_DOCUMENTO);

                foreach (Ixmezo.Clases.ComprobantesNotaCreditoVenta nota in _NotasCredito)
                {
                    // Notes left unselected keep their current state.
                    if (nota.Seleccionado == true)
                    {
                        // Here the stored state is written before the audit entry, which is the
                        // reverse of the single-note overload. Both sit in the same transaction.
                        Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarEstado(nota.NotaCreditoVentaId, estadoDocumentoId);

                        AuditoriaDocumentos.Get().CambiarEstado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, nota.NotaCreditoVentaId, estadoDocumentoId, motivo);
                    }
                }

                BaseDatos.Get().ConfirmarTransaccion(trans);
            }
            catch (Exception ex)
            {
                BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Annuls a note and the records that depend on it. In order: validate the target state,
        /// annul every receivable tied to the note, set the note to ANULADO, write the audit entry,
        /// then reverse its inventory movement. Everything runs in one transaction, so a failure in
        /// any step, for example in inventory, also undoes the annulled receivables.
        /// </summary>
        public void Anular(int notaCreditoId, string motivo)
        {
            try
            {
                bool trans = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VENTAS_NOTA_CREDITO_ANULAR, Constantes.PERMISOS.VENTAS_NOTA_CREDITO_ANULAR);
                // Runs first, so a note that cannot move to ANULADO is rejected before anything is
                // read or written.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                List<Ixmezo.Entidades.NotaCreditoVenta> notasCredito = Negocio.Ventas.NotasCreditoVenta.Get().Consultar(notaCreditoId);
                // Every receivable linked to the note is annulled one by one. An empty list skips
                // the loop and the note is still annulled.
                List<CuentaPorCobrar> cuentasPorCobrar = Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaCreditoVenta.Get().ConsultarPorNotaCredito(notaCreditoId);
                foreach (CuentaPorCobrar cuentaPorCobrar in cuentasPorCobrar)
                {
                    // The reason given for the note is passed on as the reason for each
                    // receivable.
                    Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().Anular(cuentaPorCobrar.CuentaPorCobrarId, motivo, true);
                }
                Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarEstado(notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.ANULADO);

                // notasCredito[0] throws when the id matches no note. The exception is wrapped as
                // a NegocioException, and the transaction is rolled back.
                AuditoriaDocumentos.Get().Anulado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notasCredito[0].NotaCreditoVentaId, motivo);
                // Inventory is reversed last, keyed by the credit-note document type and the note
                // id.
                Ixmezo.Negocio.Inventario.Inventario.Get().Anular((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoId);

                BaseDatos.Get().ConfirmarTransaccion(trans);
            }
            catch (Exception ex)
            {
                BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Reverses Anular step by step: validates the move to INGRESADO, restores each linked
        /// receivable, sets the note back to INGRESADO, writes the audit entry and restores its
        /// inventory movement. All of it runs in one transaction that is cancelled on any failure.
        /// </summary>
        public void Restaurar(int notaCreditoId, string motivo)
        {
            try
            {
                bool trans = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VENTAS_NOTA_CREDITO_RESTAURAR, Constantes.PERMISOS.VENTAS_NOTA_CREDITO_RESTAURAR);
                // Rejects notes that ValidarEstado does not allow to return to INGRESADO before
                // anything changes.
                AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.INGRESADO);
                List<Ixmezo.Entidades.NotaCreditoVenta> notasCredito = Negocio.Ventas.NotasCreditoVenta.Get().Consultar(notaCreditoId);
                List<CuentaPorCobrar> cuentasPorCobrar = Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaCreditoVenta.Get().ConsultarPorNotaCredito(notaCreditoId);
                foreach (CuentaPorCobrar cuentaPorCobrar in cuentasPorCobrar)
                {
                    // Each receivable is restored with the same motivo given for the note.
                    Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().Restaurar(cuentaPorCobrar.CuentaPorCobrarId, motivo);
                }
                Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarEstado(notaCreditoId, (int)Constantes.ESTADOS_DOCUMENTOS.INGRESADO);

                AuditoriaDocumentos.Get().Restaurado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notasCredito[0].NotaCreditoVentaId, motivo);
                // As in Anular, notasCredito[0] above throws when the id matches no note, and the
                // catch cancels everything written so far.
                Ixmezo.Negocio.Inventario.Inventario.Get().Restaurar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoId);

                BaseDatos.Get().ConfirmarTransaccion(trans);
            }
            catch (Exception ex)
            {
                BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Annuls the journal entries that ConsultarLibroDiario_LibroCaja returns for the note,
        /// each with the given reason. This method opens no transaction and does not change the
        /// note's own state.
        /// </summary>
        public void AnularDocumentosRelacionados(int NotaCreditoId, string motivo)
        {
            try
            {
                List<Ixmezo.Entidades.NotaCreditoVenta> notasCredito = Negocio.Ventas.NotasCreditoVenta.Get().Consultar(NotaCreditoId);

                List<LibroDiario> libros = Contabilidad.LibroDiario.Get().ConsultarLibroDiario_LibroCaja(NotaCreditoId);
                foreach (LibroDiario libroFiltro in libros)
                {
                    // The third argument is passed as true for every entry; its effect is decided
                    // inside LibroDiario.Anular.
                    Contabilidad.LibroDiario.Get().Anular(libroFiltro.LibroDiarioId, motivo, true);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Entidades.DetalleNotaCreditoVenta> ConsultarDetalle(int notaCreditoId)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Finds the warehouse used by the note's inventory movement. It returns the BodegaId of
        /// the first inventory record, or 0 when the note has none. For example, a note whose stock
        /// was returned to warehouse 3 yields 3, and a note with no inventory yields 0.
        /// </summary>
        public int ObtenerBodegaId(int notaCreditoId)
        {
            try
            {
                int bodegaId = 0;
                List<Ixmezo.Entidades.Inventario> inventarios = Datos.Async.Inventario.InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(notaCreditoId);
                // Only the first record is read; if there are several, the rest are ignored.
                if (inventarios.Count > 0)
                {
                    bodegaId = inventarios[0].BodegaId;
                }
                return bodegaId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Builds a warning that lists the receivable and journal entry tied to the note, or
        /// returns null when there are neither. Modificar shows this text to the user before
        /// editing.
        /// </summary>
        public string ConsultarDocumentosRelacionados(int NotaCreditoId)
        {
            try
            {
                ArrayList arrayDocumentosRelacionados = new ArrayList();
                string documentosRelacionados = null;

                //Se consulta si la nota de crédito tiene cuentas por cobrar
                List<CuentaPorCobrar> _CuentaPorCobrar = Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaCreditoVenta.Get().ConsultarPorNotaCredito(NotaCreditoId);

                // Only the first receivable is named, even if more exist.
                if (_CuentaPorCobrar.Count > 0)
                {
                    arrayDocumentosRelacionados.Add(" Cuenta Por Cobrar [ Número: " + _CuentaPorCobrar[0].Numero.ToString() + "] "); 
                }

                //Se consulta si la nota de crédito tiene comprobantes de diario
                List<LibroDiario> _LibroDiario = Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(NotaCreditoId);

                if (_LibroDiario.Count > 0)
                {
                    // The journal entry appears as Serie-Numero, for example "Comprobantes de
                    // Diario [ Número: 001-45] ".
                    arrayDocumentosRelacionados.Add("Comprobantes de Diario [ Número: " + _LibroDiario[0].Serie + "-" + _LibroDiario[0].Numero + "] ");
                }

                if (arrayDocumentosRelacionados.Count > 0)
                {
                    // The header and each item end with Environment.NewLine. With a receivable
                    // numbered 12 and no journal entry, the result is the header, a line break, "
                    // Cuenta Por Cobrar [ Número: 12] " and a final line break.
                    documentosRelacionados = "Este documento tiene movimientos relacionados: " + Environment.NewLine;
                    foreach (var item in arrayDocumentosRelacionados)
                    {
                        documentosRelacionados = documentosRelacionados + item + Environment.NewLine;
                    }
                }

                // Stays null when both lists are empty, so callers must test for null or empty
                // text rather than compare it with a string.
                return documentosRelacionados;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Looks a note up by id. The result is a list, and callers in this class index [0] without
        /// checking it, so an id with no match makes them fail.
        /// </summary>
        public List<Ixmezo.Entidades.NotaCreditoVenta> Consultar(int NotaCreditoId)
        {
            try
            {
                return Datos.Async.Ventas.NotasCreditoVenta.Get().Consultar(NotaCreditoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// The search is limited to the establishment currently set in Variables.Establecimiento,
        /// so identical serie and numero values from another establishment are not returned.
        /// </summary>
        public List<Ixmezo.Entidades.NotaCreditoVenta> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                return Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Same lookup as ConsultarPorNumero, but it refuses to go on when more than one note
        /// matches. It returns an empty list when nothing matches and a one-element list when the
        /// number is unique.
        /// </summary>
        public List<Ixmezo.Entidades.NotaCreditoVenta> ConsultarPorNumeroParaModificarEstado(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.NotaCreditoVenta> notaCredito = Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
                // The NegocioException thrown here is caught by the catch below and rethrown with
                // the same message text, so the caller sees "Existen 2 registros..." for two
                // matches.
                if(notaCredito.Count > 1)
                {
                    throw new NegocioException("Existen " + notaCredito.Count.ToString() + " registros con los datos ingresados.");
                }

                return notaCredito;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Lookup for the annul screen. It rejects duplicate numbers and a note that is already
        /// ANULADO. An empty result passes through, so the caller must handle "not found" itself.
        /// </summary>
        public List<Ixmezo.Entidades.NotaCreditoVenta> ConsultarPorNumeroParaAnular(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.NotaCreditoVenta> notaCredito = Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (notaCredito.Count > 1)
                {
                    throw new NegocioException("Existen " + notaCredito.Count.ToString() + " registros con los datos ingresados.");
                }
                // The state check needs exactly one match; with zero matches there is nothing to
                // inspect.
                if (notaCredito.Count == 1)
                { 
                    //Validar estado del documento
                    if (notaCredito[0].EstadoDocumentoId == (int)Ixmezo.Entorno.Constantes.ESTADOS_DOCUMENTOS.ANULADO)
                    {
                        throw new NegocioException(" El documento se encuentra anulado.");
                    }
                }

                return notaCredito;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Mirror of ConsultarPorNumeroParaAnular for restoring: a single match is accepted only
        /// when it is already ANULADO. For example, a note in INGRESADO state is rejected with "El
        /// documento no se encuentra anulado."
        /// </summary>
        public List<Ixmezo.Entidades.NotaCreditoVenta> ConsultarPorNumeroParaRestaurar(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.NotaCreditoVenta> notaCredito = Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (notaCredito.Count > 1)
                {
                    throw new NegocioException("Existen " + notaCredito.Count.ToString() + " registros con los datos ingresados.");
                }
                if (notaCredito.Count == 1)
                {
                    // Validar estado del documento
                    if (notaCredito[0].EstadoDocumentoId != (int)Ixmezo.Entorno.Constantes.ESTADOS_DOCUMENTOS.ANULADO)
                    {
                        // Any state other than ANULADO leads here, including notes that are
                        // approved or pending.
                        throw new NegocioException(" El documento no se encuentra anulado.");
                    }
                }

                return notaCredito;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ConsultaNotasCreditoVenta> ConsultarNotaCreditoPorFecha(DateTime fechaDesde,DateTime fechaHasta)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Clases.ConsultaNotasCreditoVenta> ConsultarNotaCreditoPorTercero(DateTime fechaDesde, DateTime fechaHasta, int idTercero)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Clases.ConsultaNotasCreditoVenta> ConsultarNotaCreditoPorFormaPago(DateTime fechaDesde, DateTime fechaHasta, int idFormaPago)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        /// <summary>
        /// Entry point for saving. It checks the cash closing for the note's emission date first,
        /// then sends the note to Agregar or Modificar according to Modo and returns the id they
        /// produce.
        /// </summary>
        public int Guardar(NotaCreditoVenta notaCredito)
        {
            try
            {
                int notaCreditoId = 0;
                // Runs before either path, so a date that ValidarCierre rejects stops both adding
                // and editing before any transaction is opened.
                Ixmezo.Negocio.Caja.CierresCaja.Get().ValidarCierre(notaCredito.FechaEmision);
                switch (notaCredito.Modo)
                {
                    case Sistema.Modo.Agregar:
                        notaCreditoId = Agregar(notaCredito);
                        break;
                    case Sistema.Modo.Modificar:
                        notaCreditoId = Modificar(notaCredito);
                        break;

                    // Any other Modo saves nothing and returns 0, so callers cannot read 0 as a
                    // valid id.
                    default:
                        break;
                }

                return notaCreditoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Validates and saves a new note against an earlier invoice. It computes stock costs, then
        /// writes details, inventory, the receivables link and the journal entry, all in one
        /// transaction confirmed at the end. Any exception before that point rolls it back.
        /// </summary>
        public int Agregar(NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                // Set by IniciarTransaccion below and handed back unchanged to
                // ConfirmarTransaccion at the end.
                bool trans = false;

                //VALIDACIÓN DE DOCUMENTO
                Tercero tercero = Terceros.Get().Consultar(notaCreditoVenta.TerceroId)[0];
                // The customer's identification is validated before the transaction opens.
                // Consultar(...)[0] throws when TerceroId matches no customer, and that error ends
                // up wrapped in the catch at the bottom.
                Ixmezo.Negocio.Sistema.Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);

                //Validar permisos y Iniciar conexión y transacción
                trans = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VENTAS_NOTAS_CREDITO_AGREGAR_DOCUMENTO, Constantes.PERMISOS.VENTAS_NOTAS_CREDITO_AGREGAR_DOCUMENTO);

                // Becomes true once a physical line has been saved, and later decides whether
                // stock is returned.
                bool existeInventario = false;
                notaCreditoVenta.TotalCostos = 0;

                // fechaSQL is the current date and time taken from Sistema.DateTime.FechaHora.
                // fechaCorta keeps only its date part, through a short-date string round trip, so
                // the costing test below compares whole days.
                DateTime fechaSQL = Negocio.Sistema.DateTime.Get().FechaHora();
                DateTime fechaCorta = Convert.ToDateTime(fechaSQL.ToShortDateString());

                //VALIDACIONES
                if (string.IsNullOrEmpty(notaCreditoVenta.BodegaId.ToString()) || notaCreditoVenta.BodegaId <= 0)
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                if (string.IsNullOrEmpty(notaCreditoVenta.DocumentoId.ToString()) || notaCreditoVenta.DocumentoId <= 0)
                {
                    throw new NegocioException("Seleccione un documento.");
                }
                if (string.IsNullOrEmpty(notaCreditoVenta.PuntoEmisionId.ToString()) || notaCreditoVenta.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("Seleccione un punto de emision.");
                }
                if (string.IsNullOrEmpty(notaCreditoVenta.TerceroId.ToString()) || notaCreditoVenta.TerceroId <= 0)
                {
                    throw new NegocioException("Seleccione un tercero.");
                }
                if (string.IsNullOrEmpty(notaCreditoVenta.FechaEmision.ToShortDateString()))
                {
                    throw new NegocioException("Ingrese la fecha.");
                }

                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(notaCreditoVenta.FechaEmision);


                // A note with a total of zero or less is rejected before any lookup of the
                // original document.
                if (notaCreditoVenta.Total <= 0)
                {
                    throw new NegocioException("No existe total del documento.");
                }

                //CONSULTAR VENTA A APLICAR LA NOTA DE CREDITO
                // A note that credits a sales debit note takes it in place of the sale.
                bool notaDebito = notaCreditoVenta.NotaDebitoVenta.NotaDebitoVentaId > 0;
                // A note that credits a purchase liquidation (BuscarDocumento) takes it in place of the sale.
                bool liquidacion = notaCreditoVenta.Compra.CompraId > 0;
                // The sale is looked up by the invoice serie and number in the current
                // establishment even when the note credits a debit note or a liquidation. The list
                // is reused for the detail checks and the receivable link further down.
                List<Entidades.Venta> ventas = Datos.Async.Ventas.Ventas.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, (int)Constantes.DOCUMENTOS.FACTURAS_VENTA, notaCreditoVenta.SerieVenta, notaCreditoVenta.NumeroVenta);
                // The checks are chosen in priority order: debit note, then liquidation, then
                // ordinary sale. In each case the source document must belong to the same customer
                // as the note. When both a debit note and a liquidation id are set, only the
                // debit-note check runs.
                if (notaDebito)
                {
                    if (!notaCreditoVenta.NotaDebitoVenta.TerceroId.Equals(notaCreditoVenta.TerceroId))
                    {
                        throw new NegocioException("Este cliente no tiene ninguna nota de débito registrada con este número.");
                    }
                }
                else if (liquidacion)
                {
                    if (!notaCreditoVenta.Compra.TerceroId.Equals(notaCreditoVenta.TerceroId))
                    {
                        throw new NegocioException("Este tercero no tiene ninguna liquidación registrada con este número.");
                    }
                }
                else if (ventas.Count <= 0)
                {
                    throw new NegocioException("Número de venta no existe.");
                }
                else
                {
                    if (!ventas[0].TerceroId.Equals(notaCreditoVenta.TerceroId))
                    {
                        throw new NegocioException("Este cliente no tiene ninguna venta registrada con este número.");
                    }
                }

                //VALIDAR EL DETALLE
                int siDetalle = 0;
                // Validates the selected lines and prices each physical line. siDetalle counts the
                // lines that passed, and the error text uses siDetalle + 1. For example, if rows
                // one and three are selected and row three has no product, the message says
                // "registro No: 2".
                foreach (Clases.DetalleNotaCreditoVentaEdicion detalleVenta in notaCreditoVenta.Detalle)
                {
                    if (detalleVenta.Seleccionado.Equals(true))
                    {
                        //Validar datos de Producto y Unidad de Medida
                        if (string.IsNullOrEmpty(detalleVenta.ProductoId.ToString()) || detalleVenta.ProductoId <= 0)
                        {
                            // ProductoId.ToString() is never empty for a number, so in practice
                            // only the <= 0 test rejects a line.
                            throw new NegocioException("Seleccione un producto en el registro No: " + (siDetalle + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(detalleVenta.UnidadMedidaId.ToString()) || detalleVenta.UnidadMedidaId <= 0)
                        {
                            throw new NegocioException("Seleccione una unidad de medida en el registro No: " + (siDetalle + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(detalleVenta.Cantidad.ToString()) || detalleVenta.Cantidad <= 0)
                        {
                            throw new NegocioException(detalleVenta.CodigoProducto + "-" + detalleVenta.NombreProducto + ". " + Environment.NewLine + "Ingrese la cantidad.");
                        }

                        siDetalle++;

                        // Only lines whose Genero is "FISICO" get a computed cost, in any letter
                        // case. Other lines keep the cost values they arrived with, and those are
                        // not added to TotalCostos.
                        if (detalleVenta.Genero.ToUpper().ToUpper().Equals("FISICO"))
                        {
                            decimal unitario = 0;
                            // "U" means the line uses CostoUltimaCompra as its unit cost. Any
                            // other value goes through the date-based choice below.
                            if (detalleVenta.CostoSeleccionado.ToUpper().Equals("U"))
                            {
                                unitario = detalleVenta.CostoUltimaCompra;
                            }
                            else
                            {
                                //CALCULO COSTOS ANTES A LA FECHA DE FACTURACION POR COSTO PROMEDIO
                                if (notaCreditoVenta.FechaEmision < fechaCorta)
                                {
                                    // A note dated before today is priced at the weighted average
                                    // cost as of its emission date. A note dated today or later
                                    // uses current cost: CostoBodega when Calcular_Costo_Simple is
                                    // "S", otherwise CostoPromedio for the emission date.
                                    unitario = Negocio.Sistema.Productos.Get().CostoPromedio(notaCreditoVenta.BodegaId, detalleVenta.ProductoId, notaCreditoVenta.FechaEmision);
                                }
                                else
                                {
                                    //CALCULO DE COSTOS ACTUAL
                                    if (Variables.Parametros.Calcular_Costo_Simple.ToUpper().Equals("S"))
                                    {
                                        unitario = Negocio.Sistema.Productos.Get().CostoBodega(notaCreditoVenta.BodegaId, detalleVenta.ProductoId);
                                    }
                                    else
                                    {
                                        unitario = Negocio.Sistema.Productos.Get().CostoPromedio(notaCreditoVenta.BodegaId, detalleVenta.ProductoId, notaCreditoVenta.FechaEmision);
                                    }
                                }
                            }
                            // The unit cost is rounded to the configured number of cost decimals,
                            // with midpoint values rounded away from zero. For example, with 4
                            // decimals, 1.23456 becomes 1.2346.
                            detalleVenta.CostoUnitario = Math.Round(unitario, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                            // The line total is quantity times the already rounded unit cost,
                            // rounded to 2 decimals. For example, 3 × 1.2346 = 3.7038, which
                            // becomes 3.70, and a value of 2.125 becomes 2.13 away from zero.
                            // TotalCostos is the sum of these rounded line totals.
                            detalleVenta.TotalCosto = Math.Round(Convert.ToDecimal(detalleVenta.Cantidad) * Convert.ToDecimal(detalleVenta.CostoUnitario), 2, MidpointRounding.AwayFromZero);
                            notaCreditoVenta.TotalCostos = notaCreditoVenta.TotalCostos + detalleVenta.TotalCosto;
                        }
                    }
                }
                // Zero selected lines are an error only when the note is flagged Inventario. A
                // note without products may have no lines and carry its amounts through the
                // account lines that LineasLibroDiario reads instead.
                if (siDetalle == 0 && notaCreditoVenta.Inventario)
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }

                //VALIDACION DEL DESCUENTO 
                if (notaCreditoVenta.PorcentajeDescuento > Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta)
                {
                    // A discount equal to the configured maximum is accepted; only a larger
                    // percentage is rejected.
                    throw new NegocioException("Porcentaje de descuento de factura mayor al permitido de : " + Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta);
                }

                // New notes start in INGRESADO. Both extra dates are copied from Fecha, and
                // Referencia is fixed to "Ninguna".
                notaCreditoVenta.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                notaCreditoVenta.Referencia = "Ninguna";
                notaCreditoVenta.FechaElaboracion = notaCreditoVenta.Fecha;
                notaCreditoVenta.FechaCaducidad = notaCreditoVenta.Fecha;
                List<PuntoEmision> puntosEmision = Ixmezo.Negocio.Sistema.PuntosEmision.Get().Consultar(notaCreditoVenta.PuntoEmisionId);

                // With manual numbering, only Serie comes from the numbering setup, and the Numero
                // and Autorizacion typed by the user are kept. Otherwise all three are taken from
                // the setup. This has to be settled before the access key below, which is built
                // from Serie, Numero and FechaEmision.
                if (notaCreditoVenta.NumeracionManual == true)
                {
                    NumeracionDocumento numero = Negocio.Sistema.Documentos.Get().ObtenerNumeracion(notaCreditoVenta.DocumentoId, notaCreditoVenta.PuntoEmisionId);
                    notaCreditoVenta.Serie = numero.Serie;
                }
                else
                {
                    NumeracionDocumento numero = Negocio.Sistema.Documentos.Get().ObtenerNumeracion(notaCreditoVenta.DocumentoId, notaCreditoVenta.PuntoEmisionId);
                    notaCreditoVenta.Numero = numero.Numero;
                    notaCreditoVenta.Serie = numero.Serie;
                    notaCreditoVenta.Autorizacion = numero.Autorizacion;
                }

                //GENERAR CLAVE DE ACCESO
                notaCreditoVenta.ClaveAcceso = Negocio.Sistema.Comprobantes.Get().GenerarClaveAcceso("04", notaCreditoVenta.Serie, notaCreditoVenta.Numero, notaCreditoVenta.FechaEmision);

                //VALIDAR NUMERO DEL DOCUMENTO
                List<Entidades.Venta> facturasFiltro = Ixmezo.Negocio.Ventas.Ventas.Get().ConsultarPorNumero(notaCreditoVenta.DocumentoId, notaCreditoVenta.Serie, notaCreditoVenta.Numero);
                // Any match from Ventas.ConsultarPorNumero for this document, serie and number
                // stops the save, and the message tells the user to change the number in the
                // numbering window.
                if (facturasFiltro.Count != 0)
                {
                    throw new NegocioException("El numero de la factura que intenta guardar ya existe. " + notaCreditoVenta.Numero.ToString() + Environment.NewLine + "modifique el numero en la ventana numeracion de documentos");
                }

                //AGREGAR
                notaCreditoVenta.NotaCreditoVentaId = Datos.Async.Ventas.NotasCreditoVenta.Get().Agregar(notaCreditoVenta);
                // The new id must be positive; a non-positive id from the data layer aborts and
                // rolls back.
                if (string.IsNullOrEmpty(notaCreditoVenta.NotaCreditoVentaId.ToString()) || notaCreditoVenta.NotaCreditoVentaId <= 0)
                {
                    throw new NegocioException("Error en id de documento.");
                }
                AuditoriaDocumentos.Get().Ingresado(notaCreditoVenta.DocumentoId, notaCreditoVenta.NotaCreditoVentaId);

                // Clears any detail rows under the new id before the lines are inserted, so only
                // the lines saved below remain.
                Datos.Async.Ventas.DetalleNotaCreditoVenta.Get().Eliminar(notaCreditoVenta.NotaCreditoVentaId);

                foreach (Clases.DetalleNotaCreditoVentaEdicion detalleNotaCreditoVenta in notaCreditoVenta.Detalle)
                {
                    // Only lines that are both selected and have a positive quantity are stored,
                    // which matches the validation loop above.
                    if (detalleNotaCreditoVenta.Seleccionado && detalleNotaCreditoVenta.Cantidad > 0)
                    {
                        //AGREGAR DETALLE DE LA NOTA DE CREDITO
                        Ixmezo.Entidades.DetalleNotaCreditoVenta detalle = new Ixmezo.Entidades.DetalleNotaCreditoVenta();
                        detalle.NotaCreditoVentaId = notaCreditoVenta.NotaCreditoVentaId;
                        detalle.ProductoId = detalleNotaCreditoVenta.ProductoId;
                        detalle.UnidadMedidaId = detalleNotaCreditoVenta.UnidadMedidaId;
                        detalle.ImpuestoValorAgregadoId = detalleNotaCreditoVenta.ImpuestoValorAgregadoId;
                        detalle.Cantidad = (decimal)detalleNotaCreditoVenta.Cantidad;
                        detalle.PrecioUnitario = (decimal)detalleNotaCreditoVenta.PrecioUnitario;
                        detalle.PorcentajeIVA = detalleNotaCreditoVenta.PorcentajeIVA;
                        detalle.IVAUnitario = detalleNotaCreditoVenta.IVAUnitario;
                        detalle.Subtotal = (decimal)detalleNotaCreditoVenta.Subtotal;
                        detalle.Total = (decimal)detalleNotaCreditoVenta.Total;
                        detalle.PrecioNeto = (decimal)detalleNotaCreditoVenta.PrecioNeto;
                        detalle.CostoUnitario = (decimal)detalleNotaCreditoVenta.CostoUnitario;
                        detalle.TotalCosto = detalleNotaCreditoVenta.TotalCosto;
                        detalle.Genero = detalleNotaCreditoVenta.Genero;

                        detalle.CostoSeleccionado = detalleNotaCreditoVenta.CostoSeleccionado;

                        detalle.GestionarSeries = detalleNotaCreditoVenta.GestionarSeries;

                        // The id of the stored line is needed to attach the product series and
                        // additional data below.
                        int detalleVentaIdTemp = Datos.Async.Ventas.DetalleNotaCreditoVenta.Get().Agregar(detalle);

                        notaCreditoVenta.DetalleNotaCreditoVenta.Add(detalle);

                        //VALIDAR QUE EXISTA EL DETALLE DE VENTA DEL PRODUCTO
                        List<Entidades.DetalleVenta> detallesventa = liquidacion ? null : Datos.Async.Ventas.DetalleVenta.Get().ConsultarPorProducto(ventas[0].VentaId, detalleNotaCreditoVenta.ProductoId);
                        if (!liquidacion && detallesventa.Count <= 0)
                        {
                            throw new NegocioException(detalleNotaCreditoVenta.CodigoProducto + "-" + detalleNotaCreditoVenta.NombreProducto + ". No existe detalle de venta. ");
                        }

                        
                        // Only series flagged Seleccionado are linked to this line.
                        foreach (Clases.DetalleSeriesProductos detalleSerieNota in detalleNotaCreditoVenta.DetalleSeriesProductos)
                        {
                            if(detalleSerieNota.Seleccionado == true)
                            {
                                Ixmezo.Negocio.Ventas.DetalleSerieProductoNotaCreditoVenta.Get().Agregar(detalleVentaIdTemp, detalleSerieNota.SerieProductoId);
                            }
                        }

                        // Any additional data for the line is cleared first, so at most one entry,
                        // carrying the product name, exists per line when
                        // Datos_Adicionales_Detalle_Venta is "S".
                        Ixmezo.Datos.Ventas.DatosAdicionalesDetalleNotaCreditoVenta.Get().Eliminar(detalleVentaIdTemp);
                        //DATOS ADICIONALES DEL DETALLE DE VENTA
                        if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S"))
                        {
                            Ixmezo.Entidades.DatoAdicionalDetalleNotaCreditoVenta dad = new Ixmezo.Entidades.DatoAdicionalDetalleNotaCreditoVenta();
                            dad.DetalleNotaCreditoVentaId = detalleVentaIdTemp;
                            dad.Descripcion = detalleNotaCreditoVenta.NombreProducto;
                            Ixmezo.Datos.Ventas.DatosAdicionalesDetalleNotaCreditoVenta.Get().Agregar(dad);
                        }

                        // Tested on the saved line; a physical line counts here only if it was
                        // selected and had a positive quantity.
                        if (detalle.Genero.ToUpper().Equals("FISICO"))
                        {
                            existeInventario = true;
                        }
                    }
                }
                // Stock is returned only when at least one saved line is physical and
                // RecibirProductos is set. BodegaId is replaced by the invoice's warehouse first,
                // so the goods go back to where they were sold from, not to the warehouse chosen
                // on the note. A note on a liquidation keeps its own warehouse.
                if (existeInventario && notaCreditoVenta.RecibirProductos)
                {
                    if (!liquidacion) notaCreditoVenta.BodegaId = Ixmezo.Negocio.Ventas.Ventas.Get().ObtenerBodegaId(ventas[0].VentaId);
                    Ixmezo.Negocio.Inventario.Inventario.Get().Agregar(notaCreditoVenta);
                }

                #region RELACIONAR NOTA CREDITO CON VENTA A CREDITO
                if (notaDebito)
                {
                    Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().AgregarCredito(notaCreditoVenta);
                }
                else if (!liquidacion)
                {
                Ixmezo.Entidades.NotaCreditoVenta_Venta notaCreditoPorVenta = new Ixmezo.Entidades.NotaCreditoVenta_Venta();
                notaCreditoPorVenta.VentaId = ventas[0].VentaId;
                notaCreditoPorVenta.NotaCreditoVentaId = notaCreditoVenta.NotaCreditoVentaId;

                Ixmezo.Datos.Async.Ventas.NotasCreditoVentaPorVenta.Get().EliminarPorNotaCredito(notaCreditoVenta.NotaCreditoVentaId);
                // For an ordinary sale, any previous link for this note is deleted first. A new
                // link and the receivable credit are added only when the sale has a receivable.
                // For example, a cash sale with no receivable ends with no link and no credit.
                // Liquidations skip this region entirely.
                List<CuentaPorCobrar> CuentaPorCobrar_Existe = Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventas[0].VentaId);
                if (CuentaPorCobrar_Existe.Count > 0)
                {
                    Ixmezo.Datos.Async.Ventas.NotasCreditoVentaPorVenta.Get().Agregar(notaCreditoPorVenta);

                    // ACTUALIZAR CUENTAS POR COBRAR
                    Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().AgregarCredito(notaCreditoVenta);
                }
                }
                #endregion

                #region COMPROBANTE DE DIARIO
                // The journal entry is written for every new note. For notes with products,
                // LineasLibroDiario returns no lines, so only what ProcesarAgregar builds on its
                // own is recorded.
                Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarAgregar(5, notaCreditoVenta.NotaCreditoVentaId, LineasLibroDiario(notaCreditoVenta));
                #endregion


                // Reached only when every step succeeded; everything above is confirmed together
                // here.
                BaseDatos.Get().ConfirmarTransaccion(trans);
                return notaCreditoVenta.NotaCreditoVentaId;
            }
            catch (Exception ex)
            {
                BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// The account lines typed on a note without products, added to its journal entry.
        /// </summary>
        private static List<Clases.DetalleLibroDiario> LineasLibroDiario(NotaCreditoVenta nota)
        {
            // Builds journal lines from the note's account grid. Notes flagged Inventario always
            // yield an empty list. Otherwise each selected row with a positive account id becomes
            // a line for the note's customer.
            List<Clases.DetalleLibroDiario> lineas = new List<Clases.DetalleLibroDiario>();
            foreach (Clases.DetalleLibroDiarioEdicion linea in nota.Inventario ? new List<Clases.DetalleLibroDiarioEdicion>() : nota.DetalleLibroDiario)
            {
                if (linea.Seleccionado && linea.CuentaContableId > 0)
                {
                    // A missing Concepto becomes "", and missing Debe or Haber values become 0.00.
                    // For example, a row with Debe 50 and no Haber yields Debe 50.00 and Haber
                    // 0.00.
                    lineas.Add(new Clases.DetalleLibroDiario { CuentaContableId = linea.CuentaContableId, TerceroId = nota.TerceroId, Concepto = linea.Concepto ?? "", Debe = linea.Debe ?? 0.00M, Haber = linea.Haber ?? 0.00M });
                }
            }
            return lineas;
        }

        /// <summary>
        /// Rewrites an existing note. It confirms with the user when related documents exist, then
        /// in one transaction revalidates, replaces all detail lines, syncs inventory, refreshes
        /// the receivable link and rebuilds the journal entry. It returns the id of the stored
        /// note.
        /// </summary>
        public int Modificar(NotaCreditoVenta notaCreditoVenta)
        {
            try
            {
                //VALIDACIÓN DE DOCUMENTO
                Tercero tercero = Terceros.Get().Consultar(notaCreditoVenta.TerceroId)[0];
                Ixmezo.Negocio.Sistema.Validaciones.Identificacion.Get().Validar(tercero.Identificacion.ToString(), tercero.TipoIdentificacionId, tercero.TipoPersonaId);

                notaCreditoVenta.TotalCostos = 0;
                if (notaCreditoVenta.Modo == Sistema.Modo.Modificar)
                {
                    if (notaCreditoVenta.NotaCreditoVentaId <= 0)
                    {
                        throw new NegocioException("Seleccione un documento. ");
                    }
                }

                //Verificar si este documento contiene información relacionada (EJM: Cuentas Por Cobrar, Comprobantes de Diario) para notificar al usuario
                string mensajes = Negocio.Ventas.NotasCreditoVenta.Get().ConsultarDocumentosRelacionados(notaCreditoVenta.NotaCreditoVentaId);
                // When the note has a receivable or journal entry, the user is asked to confirm
                // before the transaction is opened.
                if (!string.IsNullOrEmpty(mensajes))
                {
                    // The dialog defaults to its second button, No. Its result is compared as
                    // text, so "No" matches DialogResult.No.
                    string result = MessageBox.Show(mensajes + Environment.NewLine
                                + "Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine
                                + "¿Desea Continuar?", Variables.TituloAplicacion,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                    // Refusing cancels the edit with a NegocioException, and nothing has been
                    // written yet.
                    if (result == "No")
                    {
                        throw new NegocioException("Operación cancelada por el usuario.");
                    }
                }

                //Validar permisos y Iniciar conexión y transacción
                bool trans = BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.VENTAS_NOTAS_CREDITO_EDITAR_DOCUMENTO, Constantes.PERMISOS.VENTAS_NOTAS_CREDITO_EDITAR_DOCUMENTO);

                // ValidarEstado is asked about PENDIENTE for this note before anything is read or
                // written inside the transaction.
                Negocio.Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoVenta.NotaCreditoVentaId, (int)Constantes.ESTADOS_DOCUMENTOS.PENDIENTE);

                bool existeInventario = false;

                // Unlike Agregar, the costing test below compares against this full date and time.
                // A note dated today at midnight is earlier than now, so it takes the
                // CostoPromedio branch.
                DateTime fechaSQL = Negocio.Sistema.DateTime.Get().FechaHora();

                //CONSULTAR VENTA A APLICAR LA NOTA DE CREDITO
                List<Entidades.Venta> ventas = Datos.Async.Ventas.Ventas.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, (int)Constantes.DOCUMENTOS.FACTURAS_VENTA, notaCreditoVenta.SerieVenta, notaCreditoVenta.NumeroVenta);
                if (ventas.Count <= 0)
                {
                    throw new NegocioException("Número de venta no existe.");
                }
                else
                {
                    if (!ventas[0].TerceroId.Equals(notaCreditoVenta.TerceroId))
                    {
                        throw new NegocioException("Este cliente no tiene ninguna venta registrada con este número.");
                    }
                }

                //VALIDACIÓN DEL DESCUENTO 
                if (notaCreditoVenta.PorcentajeDescuento > Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta)
                {
                    throw new NegocioException("Porcentaje de descuento de factura mayor al permitido de : " + Variables.Parametros.Porcentaje_Maximo_Descuento_Factura_Venta);
                }

                // Same validation and costing loop as in Agregar. Here an empty selection is
                // always an error, with no exception for notes without products.
                int siDetalle = 0;
                foreach (Clases.DetalleNotaCreditoVentaEdicion detalleVenta in notaCreditoVenta.Detalle)
                {
                    if (detalleVenta.Seleccionado.Equals(true))
                    {
                        if (string.IsNullOrEmpty(detalleVenta.ProductoId.ToString()) || detalleVenta.ProductoId <= 0)
                        {
                            throw new NegocioException("Seleccione un producto en el registro No: " + (siDetalle + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(detalleVenta.UnidadMedidaId.ToString()) || detalleVenta.UnidadMedidaId <= 0)
                        {
                            throw new NegocioException("Seleccione una unidad de medida en el registro No: " + (siDetalle + 1).ToString());
                        }
                        if (string.IsNullOrEmpty(detalleVenta.Cantidad.ToString()) || detalleVenta.Cantidad <= 0)
                        {
                            throw new NegocioException(detalleVenta.CodigoProducto + "-" + detalleVenta.NombreProducto + ". " + Environment.NewLine + "Ingrese la cantidad.");
                        }

                        siDetalle++;

                        if (detalleVenta.Genero.ToUpper().ToUpper().Equals("FISICO"))
                        {
                            decimal unitario = 0;
                            if (detalleVenta.CostoSeleccionado.ToUpper().Equals("U"))
                            {
                                unitario = detalleVenta.CostoUltimaCompra;
                            }
                            else
                            {
                                //CALCULO COSTOS ANTES A LA FECHA DE FACTURACION POR COSTO PROMEDIO
                                if (notaCreditoVenta.FechaEmision < fechaSQL)
                                {
                                    // Average cost as of the emission date, taken from the
                                    // warehouse stored on the note.
                                    unitario = Negocio.Sistema.Productos.Get().CostoPromedio(notaCreditoVenta.BodegaId, detalleVenta.ProductoId, notaCreditoVenta.FechaEmision);
                                }
                                else
                                {
                                    //CALCULO DE COSTOS ACTUAL
                                    if (Variables.Parametros.Calcular_Costo_Simple.ToUpper().Equals("S"))
                                    {
                                        unitario = Negocio.Sistema.Productos.Get().CostoBodega(notaCreditoVenta.BodegaId, detalleVenta.ProductoId);
                                    }
                                    else
                                    {
                                        unitario = Negocio.Sistema.Productos.Get().CostoPromedio(notaCreditoVenta.BodegaId, detalleVenta.ProductoId, notaCreditoVenta.FechaEmision);
                                    }
                                }
                            }
                            detalleVenta.CostoUnitario = Math.Round(unitario, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                            detalleVenta.TotalCosto = Math.Round(Convert.ToDecimal(detalleVenta.Cantidad) * Convert.ToDecimal(detalleVenta.CostoUnitario), 2, MidpointRounding.AwayFromZero);
                            notaCreditoVenta.TotalCostos = notaCreditoVenta.TotalCostos + detalleVenta.TotalCosto;
                        }
                    }
                }
                // Any note being edited must keep at least one valid selected line.
                if (siDetalle == 0)
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }


                // With manual numbering, the new establishment point, authorization, serie and
                // number are written first. The note is then re-read and its number checked.
                if (notaCreditoVenta.NumeracionManual == true)
                {
                    Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ModificarNumeracionDocumento(notaCreditoVenta.NotaCreditoVentaId, notaCreditoVenta.PuntoEmisionId, notaCreditoVenta.Autorizacion, notaCreditoVenta.Serie, notaCreditoVenta.Numero);
                }

                //CONSULTAR EL DOCUMENTO SELECCIONADO PARA EDITAR
                List<Ixmezo.Entidades.NotaCreditoVenta> notasCredito = Datos.Async.Ventas.NotasCreditoVenta.Get().Consultar(notaCreditoVenta.NotaCreditoVentaId);
                // An id that matches no stored note stops the edit before any detail is touched.
                if (notasCredito.Count <= 0)
                {
                    throw new NegocioException("El documento no existe...");
                }

                //VALIDAR NUMERO DE NOTA DE CREDITO
                List<Ixmezo.Entidades.NotaCreditoVenta> notasCreditoFiltro = Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, notasCredito[0].Serie, notasCredito[0].Numero);

                // The number is rejected only when the first match is a different note. Finding
                // the note itself is allowed, since it keeps its own number.
                if (notasCreditoFiltro.Count != 0)
                {
                    if (notasCredito[0].NotaCreditoVentaId != notasCreditoFiltro[0].NotaCreditoVentaId)
                    {
                        throw new NegocioException("El número del documento que intenta guardar ya existe. " + notasCredito[0].Serie + "-" + notasCredito[0].Numero + Environment.NewLine + "modifique el número en la ventana numeracion de documentos");
                    }
                }

                // The access key is rebuilt from the incoming Serie, Numero and FechaEmision, and
                // the id is taken from the stored note.
                notaCreditoVenta.ClaveAcceso = Negocio.Sistema.Comprobantes.Get().GenerarClaveAcceso("04", notaCreditoVenta.Serie, notaCreditoVenta.Numero, notaCreditoVenta.FechaEmision);
                notaCreditoVenta.NotaCreditoVentaId = notasCredito[0].NotaCreditoVentaId;
                // Edited notes move to EDITADO, and all four dates are set to the server's current
                // date and time.
                notaCreditoVenta.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                notaCreditoVenta.Referencia = "Ninguna";
                notaCreditoVenta.Fecha = Ixmezo.Negocio.Sistema.DateTime.Get().FechaHora();
                notaCreditoVenta.FechaElaboracion = notaCreditoVenta.Fecha;
                notaCreditoVenta.FechaCaducidad = notaCreditoVenta.Fecha;
                notaCreditoVenta.FechaVencimiento = notaCreditoVenta.Fecha;

                // Overwrites the "Ninguna" set a few lines above, so edited notes are stored with
                // "Nota/Credito".
                notaCreditoVenta.Referencia = "Nota/Credito";

                Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().Modificar(notaCreditoVenta);
                Negocio.Sistema.AuditoriaDocumentos.Get().Editado((int)Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoVenta.NotaCreditoVentaId);

                // All existing lines are deleted and rebuilt from the incoming detail.
                Datos.Async.Ventas.DetalleNotaCreditoVenta.Get().Eliminar(notasCredito[0].NotaCreditoVentaId);
               
                foreach (Clases.DetalleNotaCreditoVentaEdicion detalleNotaCreditoVenta in notaCreditoVenta.Detalle)
                {
                    // Unlike Agregar, this loop does not check Seleccionado; every line with a
                    // positive quantity is stored. SubtotalNeto and SubtotalIVA are copied here
                    // but not in Agregar.
                    if (detalleNotaCreditoVenta.Cantidad > 0)
                    {
                        Ixmezo.Entidades.DetalleNotaCreditoVenta detalle = new Ixmezo.Entidades.DetalleNotaCreditoVenta();
                        detalle.NotaCreditoVentaId = notasCredito[0].NotaCreditoVentaId;
                        detalle.ProductoId = detalleNotaCreditoVenta.ProductoId;
                        detalle.UnidadMedidaId = detalleNotaCreditoVenta.UnidadMedidaId;
                        detalle.ImpuestoValorAgregadoId = detalleNotaCreditoVenta.ImpuestoValorAgregadoId;
                        detalle.Cantidad = (decimal)detalleNotaCreditoVenta.Cantidad;
                        detalle.CostoUnitario = (decimal)detalleNotaCreditoVenta.CostoUnitario;
                        detalle.TotalCosto = detalleNotaCreditoVenta.TotalCosto;
                        detalle.PrecioUnitario = (decimal)detalleNotaCreditoVenta.PrecioUnitario;
                        detalle.PrecioNeto = (decimal)detalleNotaCreditoVenta.PrecioNeto;
                        detalle.PorcentajeIVA = detalleNotaCreditoVenta.PorcentajeIVA;
                        detalle.IVAUnitario = detalleNotaCreditoVenta.IVAUnitario;
                        detalle.Subtotal = (decimal)detalleNotaCreditoVenta.Subtotal;
                        detalle.SubtotalNeto = (decimal)detalleNotaCreditoVenta.SubtotalNeto;
                        detalle.SubtotalIVA = (decimal)detalleNotaCreditoVenta.SubtotalIVA;
                        detalle.Total = (decimal)detalleNotaCreditoVenta.Total;
                        detalle.Genero = detalleNotaCreditoVenta.Genero;
                        detalle.GestionarSeries = detalleNotaCreditoVenta.GestionarSeries;
                        int detalleNotaCreditoVentaId = Datos.Async.Ventas.DetalleNotaCreditoVenta.Get().Agregar(detalle);

                        notaCreditoVenta.DetalleNotaCreditoVenta.Add(detalle);

                        

                        foreach (Clases.DetalleSeriesProductos detalleSerieNota in detalleNotaCreditoVenta.DetalleSeriesProductos)
                        {
                            if (detalleSerieNota.Seleccionado == true)
                            {
                                Ixmezo.Negocio.Ventas.DetalleSerieProductoNotaCreditoVenta.Get().Agregar(detalleNotaCreditoVentaId, detalleSerieNota.SerieProductoId);
                            }
                        }

                        Ixmezo.Datos.Ventas.DatosAdicionalesDetalleNotaCreditoVenta.Get().Eliminar(detalleNotaCreditoVentaId);
                        //DATOS ADICIONALES DEL DETALLE DE VENTA
                        if (Variables.Parametros.Datos_Adicionales_Detalle_Venta.ToUpper().Equals("S"))
                        {
                            Ixmezo.Entidades.DatoAdicionalDetalleNotaCreditoVenta dad = new Ixmezo.Entidades.DatoAdicionalDetalleNotaCreditoVenta();
                            dad.DetalleNotaCreditoVentaId = detalleNotaCreditoVentaId;
                            dad.Descripcion = detalleNotaCreditoVenta.NombreProducto;
                            Ixmezo.Datos.Ventas.DatosAdicionalesDetalleNotaCreditoVenta.Get().Agregar(dad);
                        }

                        if (detalle.Genero.ToUpper().Equals("FISICO"))
                        {
                            existeInventario = true;
                        }
                    }
                }

                // Syncs stock with the new lines. An existing movement is modified and a missing
                // one is created. When no physical goods are received anymore, the earlier
                // movement is removed.
                if (existeInventario && notaCreditoVenta.RecibirProductos)
                {
                    List<Ixmezo.Entidades.Inventario> inventarios = Datos.Async.Inventario.InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(notaCreditoVenta.NotaCreditoVentaId);
                    if (inventarios.Count > 0)
                    {
                        Ixmezo.Negocio.Inventario.Inventario.Get().Modificar(notaCreditoVenta);
                    }
                    else
                    {
                        Ixmezo.Negocio.Inventario.Inventario.Get().Agregar(notaCreditoVenta);
                    }
                }
                else
                {
                    //Verificar si existió inventario físico primero
                    List<Ixmezo.Entidades.Inventario> inventarios = Datos.Async.Inventario.InventarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(notaCreditoVenta.NotaCreditoVentaId);
                    // Runs when no physical line remains or RecibirProductos is off; an existing
                    // movement is then removed.
                    if (inventarios.Count > 0)
                    {
                        Ixmezo.Negocio.Inventario.Inventario.Get().Eliminar((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.NOTAS_CREDITO_VENTA, notaCreditoVenta.NotaCreditoVentaId, true);
                    }
                }

                #region RELACIONAR NOTA CREDITO CON VENTA A CREDITO

                // As in Agregar, the old sale link is dropped. It is re-added only when the sale
                // has a receivable, and the receivable credit is then modified rather than added.
                Ixmezo.Entidades.NotaCreditoVenta_Venta notaCreditoPorVenta = new Ixmezo.Entidades.NotaCreditoVenta_Venta();
                notaCreditoPorVenta.VentaId = ventas[0].VentaId;
                notaCreditoPorVenta.NotaCreditoVentaId = notaCreditoVenta.NotaCreditoVentaId;

                Ixmezo.Datos.Async.Ventas.NotasCreditoVentaPorVenta.Get().EliminarPorNotaCredito(notaCreditoVenta.NotaCreditoVentaId);
                List<CuentaPorCobrar> CuentaPorCobrar_Existe = Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorVenta.Get().ConsultarPorVenta(ventas[0].VentaId);
                if (CuentaPorCobrar_Existe.Count > 0)
                {
                    Ixmezo.Datos.Async.Ventas.NotasCreditoVentaPorVenta.Get().Agregar(notaCreditoPorVenta);

                    //ACTUALIZAR CUENTAS POR COBRAR
                    Ixmezo.Negocio.CuentasPorCobrar.CuentasPorCobrar.Get().ModificarCredito(notaCreditoVenta);

                }

                #endregion

                #region COMPROBANTE DE DIARIO 

                // The journal entry is rebuilt only when one already exists for the note. An
                // edited note that never had an entry does not get one here.
                List<LibroDiario> libro = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaCreditoVenta.Get().ConsultarPorNotaCreditoVenta(notaCreditoVenta.NotaCreditoVentaId);
                if (libro.Count > 0)
                {
                    //Se eliminan las cuentas contables que se relacionaron con el documento para que se ingresen en la modificación
                    Ixmezo.Negocio.Contabilidad.LibroDiario.Get().ProcesarModificar(5, notaCreditoVenta.NotaCreditoVentaId, libro[0].LibroDiarioId);
                }

                #endregion

                BaseDatos.Get().ConfirmarTransaccion(trans);
                return notasCredito[0].NotaCreditoVentaId;
            }
            catch (Exception ex)
            {
                BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Choosing anulado returns only ANULADO notes in the date range for the point of emission.
        /// Otherwise the general date query runs without a state filter in this layer.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                   return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                }
                else
                {
                    return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same choice as the date overload, over a range of note numbers instead of dates.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                }
                else
                {
                    return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Date query for any state id the caller passes. The overload
        /// ConsultarComprobantesPorFecha that takes an int state forwards to the same data call.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorEstadoDocumentoPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, estadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Customer-filtered version. The data call takes terceroId before puntoEmisionId, the
        /// reverse of this method's parameter order.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorFecha(int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    // The argument order here is terceroId, then puntoEmisionId, then dates and
                    // state; swapping the first two would filter by the wrong ids.
                    return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                }
                else
                {
                    return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Number-range version of the customer filter, with the same terceroId-first order in the
        /// data call.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorNumero(int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADOS_DOCUMENTOS.ANULADO);
                }
                else
                {
                    return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorTerceroPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Same result as ConsultarComprobantesPorEstadoDocumentoPorFecha, reached through a
        /// ConsultarComprobantesPorFecha overload.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, estadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, estadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorFecha(int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta, estadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesPorNumero(int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta, estadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Forwards the point of emission and date range to the data layer's query for approved
        /// notes.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesAprobadosPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// Counterpart of the approved query, with the same parameters.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaCreditoVenta> ConsultarComprobantesNoAprobadosPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarComprobantesNoAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Passes serie and numero to the data layer unchanged. Unlike ConsultarPorNumero, no
        /// establishment filter is added here.
        /// </summary>
        public void CambiarInventarioGasto(string serie, int numero)
        {
            try
            {
                Ixmezo.Datos.Async.Ventas.NotasCreditoVenta.Get().CambiarInventarioGasto(serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
