/*
 * Manages sales debit notes through one shared instance. It covers lookups by id or by series and
 * number, checks before annulling or restoring, a warning listing what is tied to a note, state
 * changes, and storage. Every write goes through EnTransaccion, which opens a transaction under a
 * transaction code and permission, runs the work, confirms it, and cancels it on any exception.
 * Guardar validates first, then stores the note, its link to the sale, its account lines, the
 * customer's receivable and the journal entry in that order. CambiarEstado carries an annulment or
 * restoration from the note to every linked receivable and journal entry.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    /// <summary>
    /// The debit notes of the sales: a note raises a sale by its amounts with their VAT, leaves the
    /// customer a debit and is posted to the accounts it names.
    /// </summary>
    public class NotasDebitoVenta
    {
        /// <summary>
        /// The constructor is private, so the only instance is the one handed out by Get.
        /// </summary>
        private NotasDebitoVenta()
        {
        }

        public static NotasDebitoVenta Get()
        {
            // Every caller shares the one object held by Singleton, which is harmless because the
            // class keeps no fields of its own.
            return Singleton<NotasDebitoVenta>.Instancia;
        }

        public List<Ixmezo.Entidades.NotaDebitoVenta> Consultar(int _NotaDebitoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Ventas.NotasDebitoVenta.Get().Consultar(_NotaDebitoId);
            }
            catch (Exception ex)
            {
                // Any error from the data layer reaches the caller as a NegocioException that
                // carries only the original message.
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.NotaDebitoVenta> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                // The search is limited to the session's current establishment, so the same series
                // and number stored under another establishment is not found.
                return Datos.NotasDebitoVenta.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Entidades.NotaDebitoVenta> ConsultarPorNumeroParaAnular(string serie, int numero)
        {
            List<Entidades.NotaDebitoVenta> notas = ConsultarPorNumero(serie, numero);
            // Only the first match is checked. When nothing matches, the empty list comes back
            // without error, so the caller must handle a number that does not exist.
            if (notas.Count > 0 && notas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("El documento " + serie + "-" + numero.ToString() + " ya se encuentra anulado.");
            }
            return notas;
        }

        public List<Entidades.NotaDebitoVenta> ConsultarPorNumeroParaRestaurar(string serie, int numero)
        {
            List<Entidades.NotaDebitoVenta> notas = ConsultarPorNumero(serie, numero);
            // This mirrors the annul check: a note that is found must already be annulled before
            // it can be restored, and an empty result again passes through.
            if (notas.Count > 0 && notas[0].EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("El documento " + serie + "-" + numero.ToString() + " no se encuentra anulado.");
            }
            return notas;
        }

        /// <summary>
        /// A warning that names the receivable and the journal entry of the note; null when it has
        /// neither.
        /// </summary>
        public string ConsultarDocumentosRelacionados(int notaDebitoVentaId)
        {
            try
            {
                List<string> documentos = new List<string>();
                List<Entidades.CuentaPorCobrar> cuentasPorCobrar = Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaDebitoVenta.Get().ConsultarPorNotaDebito(notaDebitoVentaId);
                if (cuentasPorCobrar.Count > 0)
                {
                    // Only the first receivable is named, even when the note has several.
                    documentos.Add("Cuenta Por Cobrar [ Número: " + cuentasPorCobrar[0].Serie + "-" + cuentasPorCobrar[0].Numero + "] ");
                }
                List<Entidades.LibroDiario> librosDiario = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorNotaDebitoVenta(notaDebitoVentaId);
                if (librosDiario.Count > 0)
                {
                    // Likewise, only the first journal entry is named.
                    documentos.Add("Comprobantes de Diario [ Número: " + librosDiario[0].Serie + "-" + librosDiario[0].Numero + "] ");
                }
                if (documentos.Count <= 0)
                {
                    // The method returns null rather than an empty string when neither kind of
                    // document exists, which tells the caller there is nothing to warn about.
                    return null;
                }
                // With both found, the result is the header line followed by the receivable line
                // and then the journal line, each on its own line.
                return "Este documento tiene movimientos relacionados: " + Environment.NewLine + string.Join(Environment.NewLine, documentos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked notes take the state given, each change audited with its reason, in one transaction.
        /// </summary>
        public void ModificarEstado(List<Ixmezo.Clases.ComprobantesNotaDebitoVenta> comprobantes, int estadoDocumentoId, string motivo)
        {
            // The lambda returns true only to fit the Func<T> of EnTransaccion. If nothing is
            // ticked, the transaction is still opened and confirmed, with no change.
            EnTransaccion(Constantes.TRANSACCIONES.VENTAS_NOTAS_DEBITO_APROBAR, Constantes.PERMISOS.VENTAS_COMPROBANTES_APROBAR, () =>
            {
                foreach (Ixmezo.Clases.ComprobantesNotaDebitoVenta c in comprobantes.FindAll(c => c.Seleccionado))
                {
                    // Each state change is written together with its audit record in the same
                    // transaction, so a failure on any note rolls back every note in the batch.
                    Datos.NotasDebitoVenta.Get().ModificarEstado(c.NotaDebitoVentaId, estadoDocumentoId);
                    Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, c.NotaDebitoVentaId, estadoDocumentoId, motivo);
                }
                return true;
            });
        }

        /// <summary>
        /// The ticked notes are approved.
        /// </summary>
        public void Aprobar(List<Ixmezo.Clases.ComprobantesNotaDebitoVenta> comprobantes)
        {
            ModificarEstado(comprobantes, (int)Constantes.ESTADO_DOCUMENTO.APROBADO, "Aprobado.");
        }

        private static T EnTransaccion<T>(Constantes.TRANSACCIONES transaccion, Constantes.PERMISOS permiso, Func<T> operacion)
        {
            Ixmezo.Datos.Async.BaseDatos datos = Ixmezo.Datos.Async.BaseDatos.Get();
            try
            {
                // The flag returned by IniciarTransaccion is handed back to ConfirmarTransaccion,
                // so how the confirmation behaves depends on how the start went.
                bool iniciado = datos.IniciarTransaccion(transaccion, permiso);
                T resultado = operacion();
                datos.ConfirmarTransaccion(iniciado);
                return resultado;
            }
            catch (Exception ex)
            {
                // A failure in the start, the operation or the confirmation cancels the
                // transaction. Only the message of the exception survives the rethrow.
                datos.CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        private static void Validar(NotaDebitoVenta nota)
        {
            // Validation runs before any transaction opens. The emission date must pass both the
            // date check and the cash-closing check for that date, and only then are the customer,
            // the sale and the amount checked.
            Sistema.Validaciones.Fecha.Get().Validar(nota.FechaEmision);
            Caja.CierresCaja.Get().ValidarCierre(nota.FechaEmision);
            if (nota.TerceroId <= 0)
            {
                throw new NegocioException("Ingrese un cliente.");
            }
            if (!nota.ExisteVenta)
            {
                throw new NegocioException("Seleccione la venta a la que se emite la nota de débito.");
            }
            // A zero or negative total is rejected.
            if (nota.Total <= 0)
            {
                throw new NegocioException("Ingrese el monto de la nota de débito.");
            }
        }

        /// <summary>
        /// Stores the note: numbered on its emission point unless numbered by hand, tied to its sale,
        /// with its account lines, its debit to the customer and, when its process is posted, its
        /// journal entry (the rules of the process and the note's own lines).
        /// </summary>
        public int Guardar(NotaDebitoVenta nota)
        {
            Validar(nota);
            // The mode decides the transaction code, the permission and the state the note takes:
            // INGRESADO when adding, EDITADO when modifying.
            bool agregar = nota.Modo == Sistema.Modo.Agregar;
            return EnTransaccion(agregar ? Constantes.TRANSACCIONES.VENTAS_NOTA_DEBITO_AGREGAR : Constantes.TRANSACCIONES.VENTAS_NOTA_DEBITO_MODIFICAR,
                agregar ? Constantes.PERMISOS.VENTAS_NOTA_DEBITO_AGREGAR : Constantes.PERMISOS.VENTAS_NOTA_DEBITO_MODIFICAR, () =>
            {
                nota.EstadoDocumentoId = (int)(agregar ? Constantes.ESTADO_DOCUMENTO.INGRESADO : Constantes.ESTADO_DOCUMENTO.EDITADO);
                // The due date never precedes the emission date. For example, a sale that fell due
                // three days before the note's emission makes the note due on its emission date; a
                // sale due later passes its own due date on.
                nota.FechaVencimiento = nota.Venta.FechaVencimiento < nota.FechaEmision ? nota.FechaEmision : nota.Venta.FechaVencimiento;
                nota.FechaElaboracion = Sistema.DateTime.Get().FechaHora();
                if (agregar)
                {
                    // The series always comes from the numbering of the emission point, while the
                    // number and authorization are taken only when the note is not numbered by
                    // hand, so a manual note keeps its own values.
                    Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, nota.PuntoEmisionId);
                    nota.Serie = numeracion.Serie;
                    if (!nota.NumeracionManual)
                    {
                        nota.Numero = numeracion.Numero;
                        nota.Autorizacion = numeracion.Autorizacion;
                    }
                    nota.FechaCaducidad = numeracion.FechaCaducidad;
                    nota.Fecha = nota.FechaElaboracion;
                    // The access key is built after the series and number are final, so a manual
                    // number goes into the key.
                    nota.ClaveAcceso = Sistema.Comprobantes.Get().GenerarClaveAcceso("05", nota.Serie, nota.Numero, nota.FechaEmision);
                    // Agregar returns the new id, which the audit record, the link to the sale,
                    // the detail lines, the receivable and the journal entry below all need.
                    nota.NotaDebitoVentaId = Datos.NotasDebitoVenta.Get().Agregar(nota);
                    Sistema.AuditoriaDocumentos.Get().Ingresado((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, nota.NotaDebitoVentaId);
                    Entidades.NotaDebitoVenta_Venta relacion = new Entidades.NotaDebitoVenta_Venta();
                    relacion.NotaDebitoVentaId = nota.NotaDebitoVentaId;
                    relacion.VentaId = nota.Venta.VentaId;
                    Datos.NotasDebitoVentaPorVenta.Get().Agregar(relacion);
                }
                else
                {
                    // When editing, the audit check that the note may move to EDITADO runs before
                    // the stored note is overwritten. If the check throws, the whole transaction
                    // is cancelled.
                    Sistema.AuditoriaDocumentos.Get().ValidarEstado((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, nota.NotaDebitoVentaId, (int)Constantes.ESTADO_DOCUMENTO.EDITADO);
                    Datos.NotasDebitoVenta.Get().Modificar(nota);
                    Sistema.AuditoriaDocumentos.Get().Editado((int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO, nota.NotaDebitoVentaId);
                }
                // Detail lines are written only after the id is known. They come back as journal
                // lines for the posting below.
                List<Clases.DetalleLibroDiario> lineas = GuardarDetalle(nota);
                if (agregar)
                {
                    CuentasPorCobrar.CuentasPorCobrar.Get().AgregarNotaDebito(nota);
                }
                else
                {
                    CuentasPorCobrar.CuentasPorCobrar.Get().ModificarNotaDebito(nota);
                }
                List<Entidades.LibroDiario> asientos = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorNotaDebitoVenta(nota.NotaDebitoVentaId);
                if (asientos.Count > 0)
                {
                    // An existing entry is rewritten whether or not the process is set to post,
                    // and only its first entry is used.
                    Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.PROCESOS.VENTAS_NOTA_DEBITO, nota.NotaDebitoVentaId, asientos[0].LibroDiarioId, lineas);
                }
                else if (Contabilizar())
                {
                    // A new entry is created only when the process is set to post.
                    Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.PROCESOS.VENTAS_NOTA_DEBITO, nota.NotaDebitoVentaId, lineas);
                }
                return nota.NotaDebitoVentaId;
            });
        }

        private static bool Contabilizar()
        {
            List<Entidades.Proceso> procesos = Sistema.Procesos.Get().Consultar((int)Constantes.PROCESOS.VENTAS_NOTA_DEBITO);
            // Posting happens only when the first process row reads "S", compared without regard
            // to case. When no row exists, nothing is posted.
            return procesos.Count > 0 && "S".Equals(procesos[0].Contabilizar, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The account lines of the note, written again; they come back as lines of its journal
        /// entry.
        /// </summary>
        private static List<Clases.DetalleLibroDiario> GuardarDetalle(NotaDebitoVenta nota)
        {
            List<Clases.DetalleLibroDiario> lineas = new List<Clases.DetalleLibroDiario>();
            // The stored lines are deleted first, so an edit replaces the lines rather than adding
            // to them.
            Datos.DetalleNotaDebitoVenta.Get().Eliminar(nota.NotaDebitoVentaId);
            foreach (Clases.DetalleLibroDiarioEdicion linea in nota.DetalleLibroDiario)
            {
                // Lines that are unticked or that have no account are neither stored nor posted.
                if (!linea.Seleccionado || linea.CuentaContableId <= 0)
                {
                    continue;
                }
                Entidades.DetalleNotaDebitoVenta detalle = new Entidades.DetalleNotaDebitoVenta();
                detalle.NotaDebitoVentaId = nota.NotaDebitoVentaId;
                detalle.CuentaContableId = linea.CuentaContableId;
                detalle.Concepto = linea.Concepto ?? "";
                // The stored amount is signed. A line with Haber 12.00 and no Debe stores 12.00,
                // while a line with Debe 5.00 and no Haber stores -5.00.
                detalle.Monto = (linea.Haber ?? 0.00M) - (linea.Debe ?? 0.00M);
                Datos.DetalleNotaDebitoVenta.Get().Agregar(detalle);
                Clases.DetalleLibroDiario asiento = new Clases.DetalleLibroDiario();
                asiento.CuentaContableId = linea.CuentaContableId;
                // Each journal line carries the note's customer as its third party.
                asiento.TerceroId = nota.TerceroId;
                asiento.Concepto = detalle.Concepto;
                asiento.Debe = linea.Debe ?? 0.00M;
                asiento.Haber = linea.Haber ?? 0.00M;
                lineas.Add(asiento);
            }
            return lineas;
        }

        public void Anular(int notaDebitoVentaId, string motivo)
        {
            CambiarEstado(notaDebitoVentaId, motivo, true);
        }

        public void Restaurar(int notaDebitoVentaId, string motivo)
        {
            CambiarEstado(notaDebitoVentaId, motivo, false);
        }

        /// <summary>
        /// Annuls or restores the note with its debit and its journal entries.
        /// </summary>
        private void CambiarEstado(int notaDebitoVentaId, string motivo, bool anular)
        {
            int documentoId = (int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO;
            // The target state is both what the audit check validates and what the note is set to.
            int estado = (int)(anular ? Constantes.ESTADO_DOCUMENTO.ANULADO : Constantes.ESTADO_DOCUMENTO.RESTAURADO);
            EnTransaccion(anular ? Constantes.TRANSACCIONES.VENTAS_NOTA_DEBITO_ANULAR : Constantes.TRANSACCIONES.VENTAS_NOTA_DEBITO_RESTAURAR,
                anular ? Constantes.PERMISOS.VENTAS_NOTA_DEBITO_ANULAR : Constantes.PERMISOS.VENTAS_NOTA_DEBITO_RESTAURAR, () =>
            {
                Sistema.AuditoriaDocumentos.Get().ValidarEstado(documentoId, notaDebitoVentaId, estado);
                Datos.NotasDebitoVenta.Get().ModificarEstado(notaDebitoVentaId, estado);
                Sistema.AuditoriaDocumentos.Get().CambiarEstado(documentoId, notaDebitoVentaId, estado, motivo);
                // Every receivable linked to the note is annulled or restored, not only the first
                // one that ConsultarDocumentosRelacionados names.
                foreach (Entidades.CuentaPorCobrar cuenta in Ixmezo.Datos.Async.CuentasPorCobrar.CuentaPorCobrarPorNotaDebitoVenta.Get().ConsultarPorNotaDebito(notaDebitoVentaId))
                {
                    if (anular)
                    {
                        CuentasPorCobrar.CuentasPorCobrar.Get().Anular(cuenta.CuentaPorCobrarId, motivo, true);
                    }
                    else
                    {
                        CuentasPorCobrar.CuentasPorCobrar.Get().Restaurar(cuenta.CuentaPorCobrarId, motivo);
                    }
                }
                // Every linked journal entry follows the note in the same transaction, so a
                // failure in any of them undoes the note's change too.
                foreach (Entidades.LibroDiario asiento in Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoVenta.Get().ConsultarPorNotaDebitoVenta(notaDebitoVentaId))
                {
                    if (anular)
                    {
                        Contabilidad.LibroDiario.Get().Anular(asiento.LibroDiarioId, motivo, true);
                    }
                    else
                    {
                        Contabilidad.LibroDiario.Get().Restaurar(asiento.LibroDiarioId, motivo);
                    }
                }
                return true;
            });
        }
    }
}
