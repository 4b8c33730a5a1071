/*
 * Business rules for dispatch guides. Queries pass straight through to the data layer, while state
 * changes and saves run inside a data-layer transaction and are audited through
 * Sistema.AuditoriaDocumentos. Every caller reaches the class through Get, which returns the
 * instance held by Singleton<Remisiones>, because the constructor is private. Saves go through the
 * private Guardar, whose two flags choose add or edit and plain or sale-linked. Approval changes
 * go through the private ModificarEstado. Any failure, including a NegocioException raised here,
 * comes out as a new NegocioException carrying only the message text.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class Remisiones
    {
        private Remisiones()
        {
        }

        public static Remisiones Get()
        {
            return Singleton<Remisiones>.Instancia;
        }

        public List<Ixmezo.Entidades.Remision> Consultar(int _RemisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().Consultar(_RemisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        public List<Ixmezo.Entidades.Remision> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                // The lookup is scoped to the establishment in Ixmezo.Entorno.Variables, so a
                // guide with the same series and number in another establishment is not found.
                // Guardar relies on this scope for its duplicate check.
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The guides of an emission point by number or by date; with anulado only the annulled ones.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                // With anulado set, the data layer is asked to filter on the ANULADO state.
                // Without it, the same range is requested with no state passed.
                if (anulado)
                {
                    return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesPorFecha(int puntoEmisionId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulado)
        {
            try
            {
                // This uses the same split as the number query: true filters on ANULADO, and false
                // passes no state.
                if (anulado)
                {
                    return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesAprobadosPorFecha(int puntoEmisionId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesRemisiones> ConsultarComprobantesNoAprobadosPorFecha(int puntoEmisionId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ConsultarComprobantesNoAprobadosPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The ticked guides are approved; NoAprobar takes the ticked approved guides back to
        /// entered, with the reason given. Each change is audited, all in one transaction.
        /// </summary>
        public void Aprobar(List<Ixmezo.Clases.ComprobantesRemisiones> comprobantes)
        {
            // Every ticked guide receives APROBADO, and its audit row gets the fixed reason
            // "Aprobado.".
            ModificarEstado(comprobantes, Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.APROBADO, "Aprobado.");
        }

        public void NoAprobar(List<Ixmezo.Clases.ComprobantesRemisiones> comprobantes, string motivo)
        {
            // The reason is the prefix followed by motivo. For example, "precio" gives "[No
            // Aprobación/Documento] precio", and a null motivo leaves only the prefix, because C#
            // concatenation treats null as empty.
            ModificarEstado(comprobantes, Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO, "[No Aprobación/Documento] " + motivo);
        }

        public void ModificarEstado(List<Ixmezo.Clases.ComprobantesRemisiones> comprobantes, int estadoDocumentoId, string motivo)
        {
            // The integer is cast to the enum with no range check. Because the argument now has
            // the enum type, the call resolves to the private overload.
            ModificarEstado(comprobantes, (Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO)estadoDocumentoId, motivo);
        }

        private void ModificarEstado(List<Ixmezo.Clases.ComprobantesRemisiones> comprobantes, Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO estado, string motivo)
        {
            try
            {
                // Both approving and un-approving open the transaction under the guides-approval
                // code and permission. The returned flag is handed back unchanged to
                // ConfirmarTransaccion. This call sits outside the inner try, so if it throws, no
                // cancel is attempted.
                bool iniciado = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(Ixmezo.Entorno.Constantes.TRANSACCIONES.REMISIONES_GUIAS_APROBAR, Ixmezo.Entorno.Constantes.PERMISOS.REMISIONES_COMPROBANTES_APROBAR);
                try
                {
                    // Only ticked entries change, so an unticked or empty list still opens and
                    // confirms an empty transaction. Each guide's state is written before its
                    // audit row, and the audit uses the fixed REMISIONES_GUIA document id rather
                    // than a value taken from the entry.
                    foreach (Ixmezo.Clases.ComprobantesRemisiones c in comprobantes.FindAll(c => c.Seleccionado))
                    {
                        Ixmezo.Datos.Async.Remisiones.Remisiones.Get().ModificarEstado(c.RemisionId, (int)estado);
                        Sistema.AuditoriaDocumentos.Get().CambiarEstado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.REMISIONES_GUIA, c.RemisionId, (int)estado, motivo);
                    }
                    Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                }
                catch
                {
                    // A failure partway through rolls back every guide already changed, then
                    // rethrows so the outer catch wraps it once.
                    Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                    throw;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The lines of a guide.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemision> ConsultarDetalle(int remisionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Remisiones.DetalleRemision.Get().Consultar(remisionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// A guide of products, or one carrying a sale, stored in one transaction: a new one with the
        /// next number of its emission point (or the one typed), the sale it carries linked; its
        /// lines written anew. Its lines' sale lines, their extra data, its seal and container are written after.
        /// </summary>
        public int Agregar(Remision remision)
        {
            // Agregar and AgregarPorVenta return the new id. Modificar and ModificarPorVenta
            // discard the same return value.
            return Guardar(remision, true, false);
        }

        public int AgregarPorVenta(Remision remision)
        {
            return Guardar(remision, true, true);
        }

        public void Modificar(Remision remision)
        {
            Guardar(remision, false, false);
        }

        public void ModificarPorVenta(Remision remision)
        {
            // The sale is still validated on edit, but only the add path writes a Remision_Venta
            // link, so editing never relinks the guide to another sale.
            Guardar(remision, false, true);
        }

        private int Guardar(Remision remision, bool agregar, bool porVenta)
        {
            try
            {
                // All three checks run before a transaction is opened, so a rejected guide writes
                // nothing. Venta is read only when porVenta is set, so it may be null on a plain
                // guide.
                if (remision.PuntoEmisionId <= 0 || remision.MotivoMovimientoInventarioId <= 0)
                {
                    throw new NegocioException("Seleccione el punto de emisión y el motivo.");
                }
                if (porVenta && remision.Venta.VentaId <= 0)
                {
                    throw new NegocioException("Seleccione la venta.");
                }
                // At least one line must be ticked with a positive quantity. The same filter later
                // decides which lines are stored, so unticked or zero-quantity lines are dropped
                // from the saved guide.
                if (!remision.Detalle.Exists(d => d.Seleccionado && d.Cantidad > 0))
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }
                Ixmezo.Datos.Async.BaseDatos datos = Ixmezo.Datos.Async.BaseDatos.Get();
                bool iniciado = datos.IniciarTransaccion(
                    agregar ? Ixmezo.Entorno.Constantes.TRANSACCIONES.REMISIONES_GUIA_AGREGAR : Ixmezo.Entorno.Constantes.TRANSACCIONES.REMISIONES_GUIA_MODIFICAR,
                    agregar ? Ixmezo.Entorno.Constantes.PERMISOS.REMISIONES_GUIA_AGREGAR : Ixmezo.Entorno.Constantes.PERMISOS.REMISIONES_GUIA_MODIFICAR);
                try
                {
                    // Numbering is automatic only for a new guide. In that case Serie, Numero and
                    // Autorizacion are overwritten with the numbering for the guide's document and
                    // emission point. An edited guide, or one with NumeracionManual, keeps the
                    // values it carries.
                    if (agregar && !remision.NumeracionManual)
                    {
                        Ixmezo.Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion(remision.DocumentoId, remision.PuntoEmisionId);
                        remision.Serie = numeracion.Serie;
                        remision.Numero = numeracion.Numero;
                        remision.Autorizacion = numeracion.Autorizacion;
                    }
                    // Any other guide in the establishment with this series and number blocks the
                    // save, while a row with the same RemisionId is the guide itself and is
                    // ignored. For example, editing guide 15 as number 100 passes if only guide 15
                    // holds that number, and fails if guide 22 does. Because this check runs
                    // inside the transaction, a failure here rolls back.
                    if (ConsultarPorNumero(remision.Serie, remision.Numero).Exists(r => r.RemisionId != remision.RemisionId))
                    {
                        throw new NegocioException("El numero de la guía de remisión que intenta guardar ya existe. " + remision.Numero.ToString());
                    }
                    if (agregar)
                    {
                        // A new guide always starts as INGRESADO. The id returned by the insert
                        // replaces RemisionId before the audit row and the sale link use it.
                        remision.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                        remision.RemisionId = Ixmezo.Datos.Async.Remisiones.Remisiones.Get().Agregar(remision);
                        Sistema.AuditoriaDocumentos.Get().Ingresado(remision.DocumentoId, remision.RemisionId);
                        if (porVenta)
                        {
                            Ixmezo.Entidades.Remision_Venta remisionVenta = new Ixmezo.Entidades.Remision_Venta();
                            remisionVenta.RemisionId = remision.RemisionId;
                            remisionVenta.VentaId = remision.Venta.VentaId;
                            Ixmezo.Datos.Async.Remisiones.RemisionPorVenta.Get().Agregar(remisionVenta);
                        }
                    }
                    else
                    {
                        // An edit always resets the state to EDITADO, overwriting an approved
                        // state, and writes an Editado audit row.
                        remision.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO;
                        Ixmezo.Datos.Async.Remisiones.Remisiones.Get().Modificar(remision);
                        Sistema.AuditoriaDocumentos.Get().Editado(remision.DocumentoId, remision.RemisionId);
                    }
                    // The stored lines are read first so that each line's extra data can be
                    // deleted by its line id. Once the lines themselves are deleted, those ids
                    // could no longer be fetched.
                    foreach (Ixmezo.Clases.DetalleRemision anterior in Ixmezo.Datos.Async.Remisiones.DetalleRemision.Get().Consultar(remision.RemisionId))
                    {
                        Ixmezo.Datos.Remisiones.DatosAdicionalesDetalleRemision.Get().Eliminar(anterior.DetalleRemisionId);
                    }
                    Ixmezo.Datos.Async.Remisiones.DetalleRemision.Get().Eliminar(remision.RemisionId);
                    // Each line is copied into a new entity through Ventas.Venta.Copiar.
                    // RemisionId is set after the copy so the copy cannot leave another guide's
                    // id. The id returned by each insert is written back onto the caller's line,
                    // where the later sale-line and extra-data steps read it.
                    foreach (Ixmezo.Clases.DetalleRemision linea in remision.Detalle.FindAll(d => d.Seleccionado && d.Cantidad > 0))
                    {
                        Ixmezo.Entidades.DetalleRemision detalle = new Ixmezo.Entidades.DetalleRemision();
                        Ventas.Venta.Copiar(linea, detalle);
                        detalle.RemisionId = remision.RemisionId;
                        linea.DetalleRemisionId = Ixmezo.Datos.Async.Remisiones.DetalleRemision.Get().Agregar(detalle);
                    }
                    datos.ConfirmarTransaccion(iniciado);
                }
                catch
                {
                    datos.CancelarTransaccion();
                    throw;
                }
                // The remaining writes run after the commit and outside this transaction. If one
                // of them fails, the caller gets a NegocioException even though the guide and its
                // lines stay stored, and earlier writes in this group are not undone. Only lines
                // carrying a sale line id are linked.
                foreach (Ixmezo.Clases.DetalleRemision linea in remision.Detalle.FindAll(d => d.Seleccionado && d.Cantidad > 0 && d.DetalleVentaId > 0))
                {
                    Ixmezo.Datos.Remisiones.DetalleRemision.Get().ModificarDetalleVenta(linea.DetalleRemisionId, linea.DetalleVentaId);
                }
                // Extra data is written only for lines with a non-empty description. This means
                // DatoAdicionalDetalleRemision must be non-null on every ticked line with a
                // quantity. Its DetalleRemisionId is set to the id just inserted.
                foreach (Ixmezo.Clases.DetalleRemision linea in remision.Detalle.FindAll(d => d.Seleccionado && d.Cantidad > 0 && !string.IsNullOrEmpty(d.DatoAdicionalDetalleRemision.Descripcion)))
                {
                    linea.DatoAdicionalDetalleRemision.DetalleRemisionId = linea.DetalleRemisionId;
                    Ixmezo.Datos.Remisiones.DatosAdicionalesDetalleRemision.Get().Agregar(linea.DatoAdicionalDetalleRemision);
                }
                // Seal and container are written only when non-empty, so clearing them on an edit
                // leaves the stored values as they were.
                if (!string.IsNullOrEmpty(remision.Sello))
                {
                    Ixmezo.Datos.Remisiones.Remisiones.Get().ModificarSello(remision.RemisionId, remision.Sello);
                }
                if (!string.IsNullOrEmpty(remision.Contenedor))
                {
                    Ixmezo.Datos.Remisiones.Remisiones.Get().ModificarContenedor(remision.RemisionId, remision.Contenedor);
                }
                // This is the new id on add and the unchanged id on edit.
                return remision.RemisionId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
