/*
 * Business-layer singleton for dispatches. Most methods pass their arguments to Ixmezo.Datos and
 * rethrow any error as a NegocioException carrying only the message. Agregar and Modificar both
 * run Guardar. It validates the dispatch, opens a transaction, numbers a new dispatch, writes the
 * header, deletes the stored lines and writes the current ones, then commits. After the commit it
 * writes the audit entry for a new dispatch and, if GenerarGuias is set, creates the guides. The
 * guides come before the lots, because DetalleRemisionPorOrdenProduccion.Modificar looks up the
 * guide lines that each sale line already has.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Remisiones
{
    public class Despachos
    {
        /// <summary>
        /// The constructor is private, so callers reach the one instance through Get.
        /// </summary>
        private Despachos()
        {
        }

        public static Despachos Get()
        {
            return Singleton<Despachos>.Instancia;
        }

        /// <summary>
        /// The dispatches of a carrier that no purchase pays yet.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesDespachos> ConsultarComprobantesNoPagadosPorTransportista(int terceroId)
        {
            try
            {
                return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesNoPagadosPorTransportista(terceroId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.Despacho> Consultar(int _DespachoId)
        {
            try
            {
                return Ixmezo.Datos.Despachos.Despachos.Get().Consultar(_DespachoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The dispatches of an emission point by number or by date; with anulado only the annulled ones.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesDespachos> ConsultarComprobantesPorNumero(int puntoEmisionId, int numeroDesde, int numeroHasta, bool anulado)
        {
            try
            {
                // Only a request for annulled dispatches filters by document state. Otherwise the
                // plain range query is used.
                if (anulado)
                {
                    return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorEstadoDocumentoPorNumero(puntoEmisionId, numeroDesde, numeroHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorNumero(puntoEmisionId, numeroDesde, numeroHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.ComprobantesDespachos> ConsultarComprobantesPorFecha(int puntoEmisionId, DateTime fechaDesde, DateTime fechaHasta, bool anulado)
        {
            try
            {
                if (anulado)
                {
                    return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorEstadoDocumentoPorFecha(puntoEmisionId, fechaDesde, fechaHasta, (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
                }
                return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesPorFecha(puntoEmisionId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            /// <summary>
        /// The lines of a dispatch: the documents it carries.
        /// </summary>
        public List<Ixmezo.Clases.DetalleDespacho> ConsultarDetalle(int despachoId)
        {
            try
            {
                return Ixmezo.Datos.Remisiones.DetalleDespacho.Get().Consultar(despachoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            public List<Ixmezo.Entidades.Despacho> ConsultarPorNumero(string serie, int numero)
        {
            try
            {
                // The establishment is not a parameter. It is read from the current Entorno
                // variables, so the search covers only that establishment.
                return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The invoices of a date range that no dispatch has taken yet.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesVenta> ConsultarComprobantesNoDespachadosPorFecha(int documentoId, DateTime fechaDesde, DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Despachos.Despachos.Get().ConsultarComprobantesNoDespachadosPorFecha(documentoId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the dispatch in one transaction: a new one with the next number of its emission
        /// point, its sales written anew. Asked to, each sale then gets its delivery guide, carried by
        /// the dispatch's carrier and plate between its dates, with the production lots typed for its lines.
        /// </summary>
        public int Agregar(Despacho despacho)
        {
            return Guardar(despacho, true);
        }

        public void Modificar(Despacho despacho)
        {
            Guardar(despacho, false);
        }

        private int Guardar(Despacho despacho, bool agregar)
        {
            try
            {
                // Both checks run before any transaction is opened, so a rejected dispatch leaves
                // nothing to cancel.
                if (despacho.PuntoEmisionId <= 0 || despacho.TerceroId <= 0)
                {
                    throw new NegocioException("Seleccione el punto de emisión y el transportista.");
                }
                if (despacho.Detalle.Count <= 0)
                {
                    throw new NegocioException("Ingrese una venta en el detalle.");
                }
                Ixmezo.Datos.BaseDatos datos = Ixmezo.Datos.BaseDatos.Get();
                // The operation and the permission follow agregar. The flag that comes back is
                // handed unchanged to ConfirmarTransaccion.
                bool iniciado = datos.IniciarTransaccion(
                    agregar ? Ixmezo.Entorno.Constantes.TRANSACCIONES.REMISIONES_DESPACHO_AGREGAR : Ixmezo.Entorno.Constantes.TRANSACCIONES.REMISIONES_DESPACHO_MODIFICAR,
                    agregar ? Ixmezo.Entorno.Constantes.PERMISOS.REMISIONES_DESPACHO_AGREGAR : Ixmezo.Entorno.Constantes.PERMISOS.REMISIONES_DESPACHO_MODIFICAR);
                try
                {
                    if (agregar)
                    {
                        // With manual numbering, the Serie and Numero the caller set are stored as
                        // they are.
                        if (!despacho.NumeracionManual)
                        {
                            Ixmezo.Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.REMISIONES_DESPACHO, despacho.PuntoEmisionId);
                            despacho.Serie = numeracion.Serie;
                            despacho.Numero = numeracion.Numero;
                        }
                        despacho.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                        // The new id is written back onto the dispatch, so the detail lines below
                        // and the return value use it.
                        despacho.DespachoId = Ixmezo.Datos.Despachos.Despachos.Get().Agregar(despacho);
                    }
                    else
                    {
                        despacho.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO;
                        Ixmezo.Datos.Despachos.Despachos.Get().Modificar(despacho);
                    }
                    // Deleting first and then inserting makes the stored lines match Detalle
                    // exactly. A sale removed while editing disappears from storage.
                    Ixmezo.Datos.Remisiones.DetalleDespacho.Get().Eliminar(despacho.DespachoId);
                    foreach (Ixmezo.Clases.DetalleDespacho linea in despacho.Detalle)
                    {
                        Ixmezo.Entidades.DetalleDespacho detalle = new Ixmezo.Entidades.DetalleDespacho();
                        detalle.DespachoId = despacho.DespachoId;
                        detalle.DocumentoId = linea.DocumentoId;
                        detalle.ComprobanteId = linea.ComprobanteId;
                        // A line with no receipt is stored with an empty string.
                        detalle.ReciboCobro = linea.ReciboCobro ?? "";
                        Ixmezo.Datos.Remisiones.DetalleDespacho.Get().Agregar(detalle);
                    }
                    datos.ConfirmarTransaccion(iniciado);
                }
                catch
                {
                    // Any failure inside the transaction cancels it. The bare throw passes the
                    // error on to the outer catch, which wraps it.
                    datos.CancelarTransaccion();
                    throw;
                }
                // The audit entry and the guides come after the commit, so a failure there still
                // leaves the dispatch stored, but the caller gets a NegocioException.
                if (agregar)
                {
                    Sistema.AuditoriaDocumentos.Get().Ingresado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.REMISIONES_DESPACHO, despacho.DespachoId);
                }
                // Modificar takes this path too when the flag is set on the dispatch.
                if (despacho.GenerarGuias)
                {
                    GenerarGuias(despacho);
                }
                return despacho.DespachoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void GenerarGuias(Despacho despacho)
        {
            // Every guide takes the first remission-type reason, or 0 when there is none.
            List<Ixmezo.Entidades.MotivoMovimientoInventario> motivos = Sistema.MotivosMovimientoInventario.Get().ConsultarTipoRemision();
            foreach (Ixmezo.Clases.DetalleDespacho linea in despacho.Detalle)
            {
                Remision remision = new Remision(Sistema.Modo.Agregar, (int)Ixmezo.Entorno.Constantes.DOCUMENTOS.REMISIONES_GUIA);
                // A sale is skipped when it is not found or when none of its lines has anything
                // left to carry. For example, if 10 were sold and earlier guides carried 10, the
                // line's Cantidad is 0, so running again creates no second guide.
                if (!remision.BuscarVenta(linea.DocumentoId, linea.ComprobanteId) || !remision.Detalle.Exists(d => d.Cantidad > 0))
                {
                    continue;
                }
                remision.PuntoEmisionId = despacho.PuntoEmisionId;
                remision.MotivoMovimientoInventarioId = motivos.Count > 0 ? motivos[0].MotivoMovimientoInventarioId : 0;
                remision.TransportistaId = despacho.TerceroId;
                remision.PlacaTransportista = despacho.Placa;
                remision.FechaInicioTraslado = despacho.FechaSalida;
                remision.FechaFinTraslado = despacho.FechaEntrega;
                Remisiones.Get().AgregarPorVenta(remision);
                // The lots typed for the sale's lines are written only after the guide exists,
                // because Modificar needs the guide lines of each sale line.
                DetalleRemisionPorOrdenProduccion.Get().Modificar(linea.DetalleVentaDespacho);
            }
        }
    }
}
