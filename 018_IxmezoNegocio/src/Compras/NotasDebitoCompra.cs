/*
 * A business-layer singleton for stored purchase debit notes. It saves a NotaDebitoCompra being
 * edited, lists and finds notes, and annuls, restores, posts them or changes their state. Guardar
 * is the central path: it validates the note, opens transactions on both the main and the async
 * data layers, and writes the note, its purchase link, its account lines and the payable debit. It
 * can also write a withholding voucher and, when the process is posted, a journal entry, then
 * commits both transactions or cancels both. Anular and Restaurar work through the payables and
 * journal vouchers linked to a note before changing its state and auditing it. Every public method
 * except Get turns failures into a NegocioException with the same message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Compras
{
    public class NotasDebitoCompra
    {
        /// <summary>
        /// Instances come only through Get and the shared Singleton instance.
        /// </summary>
        private NotasDebitoCompra()
        {
        }

        public static NotasDebitoCompra Get()
        {
            return Singleton<NotasDebitoCompra>.Instancia;
        }

        /// <summary>
        /// Returns a list; the methods below take [0] from it, so an unknown id fails there.
        /// </summary>
        public List<Ixmezo.Entidades.NotaDebitoCompra> Consultar(int _NotaDebitoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().Consultar(_NotaDebitoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        /// <summary>
        /// Stores the note: a new one numbered on its emission point unless numbered by hand, tied to
        /// its purchase, with its account lines, its debit to the supplier, its withholding voucher when
        /// it is to be saved (a payment of that debit) and its journal entry (the rules of the process
        /// and the note's own lines) when the process is set to be posted; an edited one writes them
        /// again. What both data layers write is confirmed together or rolled back together.
        /// </summary>
        public int Guardar(NotaDebitoCompra nota)
        {
            // baseDatos is taken before the try so that the catch can cancel its transaction.
            Ixmezo.Datos.BaseDatos baseDatos = Ixmezo.Datos.BaseDatos.Get();
            try
            {
                // The date is checked first, then the supplier, the linked purchase, and a
                // positive total. These checks run before any transaction starts, but the catch
                // still calls both cancels.
                Sistema.Validaciones.Fecha.Get().Validar(nota.FechaEmision);
                if (nota.TerceroId <= 0)
                    throw new NegocioException("Seleccione un tercero.");
                if (!nota.ExisteCompra)
                    throw new NegocioException("Seleccione la compra a la que se emite la nota de débito.");
                if (nota.Total <= 0)
                    throw new NegocioException("No existe total del documento.");
                bool agregar = nota.Modo == Sistema.Modo.Agregar;
                // The transaction kind and the permission to check depend on the mode. The
                // returned value is handed back to ConfirmarTransaccion at the end.
                bool transaccion = baseDatos.IniciarTransaccion(agregar ? Constantes.TRANSACCIONES.COMPRAS_NOTA_DEBITO_AGREGAR : Constantes.TRANSACCIONES.COMPRAS_NOTA_DEBITO_MODIFICAR,
                    agregar ? Constantes.PERMISOS.COMPRAS_NOTA_DEBITO_COSTO_GASTO_AGREGAR : Constantes.PERMISOS.COMPRAS_NOTA_DEBITO_COSTO_GASTO_MODIFICAR);
                // A second transaction is opened on the async data layer, which performs most of
                // the writes below.
                bool transaccionDatos = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
                int documentoId = (int)Constantes.DOCUMENTOS.COMPRAS_NOTA_DEBITO;
                if (agregar)
                {
                    // With manual numbering, the series comes from ObtenerNumeracionSinActualizar
                    // and the typed number and authorization are kept. Otherwise ObtenerNumeracion
                    // supplies the series, number and authorization.
                    Ixmezo.Entidades.NumeracionDocumento numeracion = nota.NumeracionManual ? Sistema.Documentos.Get().ObtenerNumeracionSinActualizar(documentoId, nota.PuntoEmisionId) : Sistema.Documentos.Get().ObtenerNumeracion(documentoId, nota.PuntoEmisionId);
                    nota.Serie = numeracion.Serie;
                    if (!nota.NumeracionManual)
                    {
                        nota.Numero = numeracion.Numero;
                        nota.Autorizacion = numeracion.Autorizacion;
                    }
                    // A new note starts as INGRESADO with Referencia "Ninguna". The audit entry is
                    // recorded under the note's own document kind once its id is known.
                    nota.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.INGRESADO;
                    nota.Referencia = "Ninguna";
                    // The row keeps the note's own document; the screen keeps the kind of the purchase.
                    int documentoCompraId = nota.DocumentoId;
                    nota.DocumentoId = documentoId;
                    nota.NotaDebitoCompraId = Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().Agregar(nota);
                    nota.DocumentoId = documentoCompraId;
                    Sistema.AuditoriaDocumentos.Get().Ingresado(documentoId, nota.NotaDebitoCompraId);
                }
                else
                {
                    // On edit, the EDITADO state is checked against the document audit before
                    // anything is written. If that check fails, the catch rolls back both
                    // transactions.
                    nota.EstadoDocumentoId = (int)Constantes.ESTADO_DOCUMENTO.EDITADO;
                    Sistema.AuditoriaDocumentos.Get().ValidarEstado(documentoId, nota.NotaDebitoCompraId, nota.EstadoDocumentoId);
                    Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().Modificar(nota);
                    Sistema.AuditoriaDocumentos.Get().Editado(documentoId, nota.NotaDebitoCompraId);
                }
                // The link is deleted and added again, so after a save the note has the single
                // purchase row written here.
                Ixmezo.Datos.Async.Compras.NotasDebitoCompraPorCompra.Get().EliminarPorNotaDebitoCompra(nota.NotaDebitoCompraId);
                Ixmezo.Datos.Async.Compras.NotasDebitoCompraPorCompra.Get().Agregar(new Ixmezo.Entidades.NotaDebitoCompra_Compra { NotaDebitoCompraId = nota.NotaDebitoCompraId, CompraId = nota.Compra.CompraId });

                List<Ixmezo.Clases.DetalleLibroDiario> lineas = new List<Ixmezo.Clases.DetalleLibroDiario>();
                // The stored account lines are deleted first, so an edit replaces them all instead
                // of adding to them.
                Ixmezo.Datos.Async.Compras.DetalleNotaDebitoCompra.Get().Eliminar(nota.NotaDebitoCompraId);
                foreach (Ixmezo.Clases.DetalleLibroDiarioEdicion linea in nota.DetalleLibroDiario)
                {
                    // Lines that are not selected, or that have no account, are neither stored nor
                    // posted.
                    if (!linea.Seleccionado || linea.CuentaContableId <= 0)
                        continue;
                    // Monto is the debit minus the credit, with null read as zero: Debe 50 with a
                    // null Haber gives 50, and a null Debe with Haber 30 gives -30.
                    Ixmezo.Entidades.DetalleNotaDebitoCompra detalle = new Ixmezo.Entidades.DetalleNotaDebitoCompra { NotaDebitoCompraId = nota.NotaDebitoCompraId, CuentaContableId = linea.CuentaContableId, Concepto = linea.Concepto ?? "", Monto = (linea.Debe ?? 0.00M) - (linea.Haber ?? 0.00M), Seleccionado = 1 };
                    Ixmezo.Datos.Async.Compras.DetalleNotaDebitoCompra.Get().Agregar(detalle);
                    lineas.Add(new Ixmezo.Clases.DetalleLibroDiario { CuentaContableId = linea.CuentaContableId, TerceroId = nota.TerceroId, Concepto = detalle.Concepto, Debe = linea.Debe ?? 0.00M, Haber = linea.Haber ?? 0.00M });
                }

                // A new note adds its payable debit and an edited one modifies it. The debit's id
                // links the withholding voucher below to it.
                Ixmezo.Entidades.CuentaPorPagar debito = agregar ? CuentasPorPagar.CuentasPorPagar.Get().AgregarNotaDebito(nota) : CuentasPorPagar.CuentasPorPagar.Get().ModificarNotaDebito(nota);
                // The voucher is written only when a new note is saved with a positive voucher
                // total that is marked to be saved. Saving an edit does not write it again.
                if (agregar && nota.Retencion.Guardar && nota.Retencion.Total > 0)
                {
                    nota.Retencion.PuntoEmisionId = nota.PuntoEmisionId;
                    RetencionesImpuesto.Get().Agregar(nota.Compra.CompraId, nota.Retencion, debito.CuentaPorPagarId, true);
                }
                // Posting happens only when the process is set to be posted. The note's existing
                // journal entry is modified with the collected lines, or a new entry is added when
                // it has none.
                if (Compras.SeContabiliza((int)Constantes.PROCESOS.COMPRAS_NOTA_DEBITO))
                {
                    List<Ixmezo.Entidades.LibroDiario> asientos = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(nota.NotaDebitoCompraId);
                    if (asientos.Count > 0)
                        Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.PROCESOS.COMPRAS_NOTA_DEBITO, nota.NotaDebitoCompraId, asientos[0].LibroDiarioId, lineas);
                    else
                        Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.PROCESOS.COMPRAS_NOTA_DEBITO, nota.NotaDebitoCompraId, lineas);
                }
                // The main layer is committed first and the async layer second, each with its own
                // transaction value.
                baseDatos.ConfirmarTransaccion(transaccion);
                Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccionDatos);
                return nota.NotaDebitoCompraId;
            }
            catch (Exception ex)
            {
                // Any failure cancels both layers, including failures that happen before the
                // transactions were opened.
                baseDatos.CancelarTransaccion();
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The debit notes of an emission point (and of a supplier), by number or issue date: the
        /// annulled ones when asked for, otherwise the others.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulados)
        {
            try
            {
                // With anulados set, only notes in the annulled state are returned. Otherwise the
                // general query by number range is used.
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorNumero(int puntoEmisionId, int terceroId, int numeroDesde, int numeroHasta, bool anulados)
        {
            try
            {
                // The data methods take the supplier id first, before the emission point, which is
                // a different order from this method's parameters.
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorNumero(terceroId, puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, bool anulados)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesNotaDebitoCompra> ConsultarComprobantesPorFecha(int puntoEmisionId, int terceroId, DateTime fechaDesde, DateTime fechaHasta, bool anulados)
        {
            try
            {
                return anulados ? Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorEstadoDocumentoPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) : Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarComprobantesPorTerceroPorFecha(terceroId, puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The debit note of the establishment by its series and number, to be annulled: one at
        /// most, and not annulled already.
        /// </summary>
        public List<Ixmezo.Entidades.NotaDebitoCompra> ConsultarPorNumeroParaAnular(string serie, int numero)
        {
            try
            {
                // If more than one note matches, ConsultarPorNumeroUnico throws. If none matches,
                // the empty list is returned without a check.
                List<Ixmezo.Entidades.NotaDebitoCompra> notas = ConsultarPorNumeroUnico(serie, numero);
                if (notas.Count == 1 && notas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    throw new NegocioException(" El documento se encuentra anulado.");
                return notas;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The debit note of the establishment by its series and number, to be restored: one at
        /// most, and annulled.
        /// </summary>
        public List<Ixmezo.Entidades.NotaDebitoCompra> ConsultarPorNumeroParaRestaurar(string serie, int numero)
        {
            try
            {
                List<Ixmezo.Entidades.NotaDebitoCompra> notas = ConsultarPorNumeroUnico(serie, numero);
                // This is the reverse of the annul check: a single match is accepted only if it is
                // already annulled.
                if (notas.Count == 1 && notas[0].EstadoDocumentoId != (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                    throw new NegocioException(" El documento no se encuentra anulado.");
                return notas;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The debit notes of the establishment with a series and number.
        /// </summary>
        public List<Ixmezo.Entidades.NotaDebitoCompra> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                // The search is limited to the current establishment in Variables.Establecimiento.
                return Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// This method has no try block of its own. The exception it raises for duplicates reaches
        /// the caller's catch and is rewrapped there with the same message.
        /// </summary>
        private List<Ixmezo.Entidades.NotaDebitoCompra> ConsultarPorNumeroUnico(string serie, int numero)
        {
            List<Ixmezo.Entidades.NotaDebitoCompra> notas = Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
            if (notas.Count > 1)
                throw new NegocioException("Existen " + notas.Count + " registros con los datos ingresados.");
            return notas;
        }

        /// <summary>
        /// The payable and journal voucher a debit note left, as the warning the annul and restore
        /// windows show; null when it left none.
        /// </summary>
        public string ConsultarDocumentosRelacionados(int notaDebitoCompraId)
        {
            try
            {
                // Only the first payable and the first journal voucher are named. For example,
                // when both exist, the result is the heading, a blank line, then the two entries
                // on separate lines.
                List<string> documentos = new List<string>();
                List<Ixmezo.Entidades.CuentaPorPagar> cuentas = Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(notaDebitoCompraId);
                if (cuentas.Count > 0)
                    documentos.Add("Cuentas Por Pagar (Nota de Débito) [ Número: " + cuentas[0].Serie + "-" + cuentas[0].Numero + "] ");
                List<Ixmezo.Entidades.LibroDiario> diarios = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoCompraId);
                if (diarios.Count > 0)
                    documentos.Add("Comprobantes de Diario [ Número: " + diarios[0].Serie + "-" + diarios[0].Numero + "] ");
                if (documentos.Count == 0)
                    return null;
                return "Este documento tiene movimientos relacionados: " + Environment.NewLine + Environment.NewLine + string.Join(Environment.NewLine, documentos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Annuls a debit note with its payable and journal vouchers, in one transaction.
        /// </summary>
        public void Anular(int notaDebitoCompraId, string motivo)
        {
            try
            {
                // The note is read before the transaction is opened, and its DocumentoId is used
                // for both the state check and the audit.
                Ixmezo.Entidades.NotaDebitoCompra nota = Consultar(notaDebitoCompraId)[0];
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.COMPRAS_NOTA_DEBITO_ANULAR, Constantes.PERMISOS.COMPRAS_NOTA_DEBITO_ANULAR);
                // The ANULADO state is checked against the audit before any linked document is
                // changed.
                Sistema.AuditoriaDocumentos.Get().ValidarEstado(nota.DocumentoId, notaDebitoCompraId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                // The order is: payables, then journal vouchers (each annulled with the same
                // reason and the flag true), then the note's state, the audit entry, and finally
                // the commit.
                foreach (Ixmezo.Entidades.CuentaPorPagar cuenta in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(notaDebitoCompraId))
                    CuentasPorPagar.CuentasPorPagar.Get().Anular(cuenta.CuentaPorPagarId, motivo, true);
                foreach (Ixmezo.Entidades.LibroDiario diario in Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoCompraId))
                    Contabilidad.LibroDiario.Get().Anular(diario.LibroDiarioId, motivo, true);
                Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ModificarEstado(notaDebitoCompraId, (int)Constantes.ESTADO_DOCUMENTO.ANULADO);
                Sistema.AuditoriaDocumentos.Get().Anulado(nota.DocumentoId, notaDebitoCompraId, motivo);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Brings an annulled debit note back with its payable and journal vouchers.
        /// </summary>
        public void Restaurar(int notaDebitoCompraId, string motivo)
        {
            try
            {
                Ixmezo.Entidades.NotaDebitoCompra nota = Consultar(notaDebitoCompraId)[0];
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion(Constantes.TRANSACCIONES.COMPRAS_NOTA_DEBITO_RESTAURAR, Constantes.PERMISOS.COMPRAS_NOTA_DEBITO_RESTAURAR);
                // Same sequence as Anular, with the RESTAURADO state, and the payables and journal
                // vouchers restored without the extra flag.
                Sistema.AuditoriaDocumentos.Get().ValidarEstado(nota.DocumentoId, notaDebitoCompraId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO);
                foreach (Ixmezo.Entidades.CuentaPorPagar cuenta in Ixmezo.Datos.Async.CuentasPorPagar.CuentaPorPagarPorNotaDebitoCompra.Get().ConsultarPorNotaDebito(notaDebitoCompraId))
                    CuentasPorPagar.CuentasPorPagar.Get().Restaurar(cuenta.CuentaPorPagarId, motivo);
                foreach (Ixmezo.Entidades.LibroDiario diario in Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoCompraId))
                    Contabilidad.LibroDiario.Get().Restaurar(diario.LibroDiarioId, motivo);
                Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ModificarEstado(notaDebitoCompraId, (int)Constantes.ESTADO_DOCUMENTO.RESTAURADO);
                Sistema.AuditoriaDocumentos.Get().Restaurado(nota.DocumentoId, notaDebitoCompraId, motivo);
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Posts a debit note with its process: its journal voucher is written again when it has
        /// one, otherwise added.
        /// </summary>
        public void Contabilizar(int notaDebitoCompraId)
        {
            try
            {
                // Unlike the call in Guardar, no note lines are passed here, so the entry comes
                // from the process alone.
                List<Ixmezo.Entidades.LibroDiario> diarios = Ixmezo.Datos.Async.Contabilidad.LibroDiarioPorNotaDebitoCompra.Get().ConsultarPorNotaDebitoCompra(notaDebitoCompraId);
                if (diarios.Count > 0)
                    Contabilidad.LibroDiario.Get().ProcesarModificar((int)Constantes.PROCESOS.COMPRAS_NOTA_DEBITO, notaDebitoCompraId, diarios[0].LibroDiarioId);
                else
                    Contabilidad.LibroDiario.Get().ProcesarAgregar((int)Constantes.PROCESOS.COMPRAS_NOTA_DEBITO, notaDebitoCompraId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The state of a note, written to the document audit with its reason.
        /// </summary>
        public void ModificarEstado(int notaDebitoCompraId, int estadoDocumentoId, string motivo)
        {
            try
            {
                // The state is written first. The note is then read again to get its DocumentoId
                // for the audit. No state check is run here and no transaction is opened.
                Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().ModificarEstado(notaDebitoCompraId, estadoDocumentoId);
                Ixmezo.Negocio.Sistema.AuditoriaDocumentos.Get().CambiarEstado(Ixmezo.Datos.Async.Compras.NotasDebitoCompra.Get().Consultar(notaDebitoCompraId)[0].DocumentoId, notaDebitoCompraId, estadoDocumentoId, motivo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
