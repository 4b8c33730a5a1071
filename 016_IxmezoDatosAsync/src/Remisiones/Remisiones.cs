/*
 * Persists and queries remisiones through MySQL stored procedures. It covers full inserts and
 * updates, separate updates for numbering, access key, emission date and state, a lookup by
 * transportista, and comprobante listings by number range, date range and document state. Each
 * method builds named MySqlParameter objects and passes them with a procedure name to a fresh
 * Servicios instance, returning what Select or Insert gives back, or nothing for updates. Any
 * exception is rethrown as a BaseDatosException holding only the original message, and the class
 * has no fields, so the instance from Get carries no state between calls.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Remisiones
{
    public class Remisiones
    {
        /// <summary>
        /// Private, so outside code cannot call new and must go through Get.
        /// </summary>
        private Remisiones()
        {
        }

        /// <summary>
        /// Every caller reaches the methods through the instance in
        /// Singleton&lt;Remisiones&gt;.Instancia. That is workable because each method creates its
        /// own Servicios and parameters per call.
        /// </summary>
        public static Remisiones Get()
        {
            return Singleton<Remisiones>.Instancia;
        }

        /// <summary>
        /// Modifica la numeración de una remisión.
        /// </summary>
        /// <param name="_RemisionId">Id de la remisión a la que modificará la numeración</param>
        /// <param name="_PuntoEmisionId">Id del punto de emisión</param>
        /// <param name="_Autorizacion">Autorización del SRI asignada al punto de emisión</param>
        /// <param name="_Serie">Serie del punto de emisión y el establecimiento donde se emite la remisión.</param>
        /// <param name="_Numero">Número consecutivo de la remisión</param>
        public void ModificarNumeracion(int _RemisionId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            // The five numbering values are sent as given. Nothing here checks the serie format,
            // the autorización length or that the número is positive.
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pAutorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Numero);

                // Update receives only the parameters here, not an entity, unlike Modificar, which
                // also passes the Remision object.
                servicios.Update("spRemisionesModificarNumeracion", pRemisionId, pPuntoEmisionId, pAutorizacion, pSerie , pNumero);
            }
            catch (Exception ex)
            {
                // Because only ex.Message is passed on, the original exception type, its stack
                // trace and any MySqlException error number do not reach the caller through
                // BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Modifica la Clave de Acceso SRI de la remisión
        /// </summary>
        /// <param name="_RemisionId">Id de la remisión a la que se le modificará la clave de acceso.</param>
        /// <param name="_ClaveAcceso">Nueva clave de acceso asignada a la remisión</param>
        public void ModificarClaveAcceso(int _RemisionId, string _ClaveAcceso)
        {
            try
            {
                Servicios<Entidades.Compra> servicios = new Servicios<Entidades.Compra>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                // Only the remisión id and the new access key are sent. Numbering and the other
                // fields that Modificar carries are not passed.
                MySqlParameter pClaveAcceso = new MySqlParameter("_ClaveAcceso", _ClaveAcceso);

                servicios.Update("spRemisionesModificarClaveAcceso", pRemisionId, pClaveAcceso);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same five values as ModificarNumeracion and differs only in calling
        /// spRemisionesModificarNumeracionDocumento. The parameter names must stay identical to
        /// that procedure's parameter names.
        /// </summary>
        public void ModificarNumeracionDocumento(int _RemisionId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> servicios = new Servicios<Documento>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pAutorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Numero);

                servicios.Update("spRemisionesModificarNumeracionDocumento", pRemisionId, pPuntoEmisionId, pAutorizacion, pSerie, pNumero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #region Transportista

        /// <summary>
        /// Consulta todas las remisiones por transportista.
        /// </summary>
        public List<Entidades.Remision> ConsultarPorTransportista(int _TerceroId)
        {
            try
            {
                Servicios<Entidades.Remision> servicios = new Servicios<Entidades.Remision>();
                // The transportista is identified by a tercero id sent as _TerceroId. In Agregar
                // and Modificar, _TerceroId is the remisión's tercero and the transportista goes
                // as _TransportistaId instead.
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spRemisionesConsultarPorTransportista", pTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region Comprobantes

        /// <summary>
        /// Reads by remisión id yet returns a list, which holds whatever rows spRemisionesConsultar
        /// yields for that id.
        /// </summary>
        public List<Entidades.Remision> Consultar(int _RemisionId)
        {
            try
            {
                Servicios<Entidades.Remision> servicios = new Servicios<Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);

                return servicios.Select("spRemisionesConsultar", pRemisionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Updates a remisión from its entity by sending RemisionId plus seventeen other fields.
        /// Serie, Autorizacion, Numero and ClaveAcceso are not among them; in this class those go
        /// through Agregar, ModificarNumeracion, ModificarNumeracionDocumento and
        /// ModificarClaveAcceso.
        /// </summary>
        public void Modificar(Entidades.Remision _Remision)
        {
            try
            {
                Servicios<Entidades.Remision> servicios = new Servicios<Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _Remision.RemisionId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _Remision.PuntoEmisionId);
                MySqlParameter pBodegaId = new MySqlParameter("_BodegaId", _Remision.BodegaId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _Remision.DocumentoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _Remision.EstadoDocumentoId);
                MySqlParameter pMotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", _Remision.MotivoMovimientoInventarioId);
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", _Remision.TerceroId);
                MySqlParameter pTransportistaId = new MySqlParameter("_TransportistaId", _Remision.TransportistaId);
                // The dates are passed as DateTime values with their time part, so a value that
                // carries a time of day reaches the procedure unchanged.
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _Remision.FechaEmision);
                MySqlParameter pReferencia = new MySqlParameter("_Referencia", _Remision.Referencia);
                MySqlParameter pExportacion = new MySqlParameter("_Exportacion", _Remision.Exportacion);
                MySqlParameter pFechaInicioTraslado = new MySqlParameter("_FechaInicioTraslado", _Remision.FechaInicioTraslado);
                MySqlParameter pFechaFinTraslado = new MySqlParameter("_FechaFinTraslado", _Remision.FechaFinTraslado);
                MySqlParameter pPuntoPartidaTraslado = new MySqlParameter("_PuntoPartidaTraslado", _Remision.PuntoPartidaTraslado);
                MySqlParameter pPuntoLlegadaTraslado = new MySqlParameter("_PuntoLlegadaTraslado", _Remision.PuntoLlegadaTraslado);
                MySqlParameter pDireccionDestinatario = new MySqlParameter("_DireccionDestinatario", _Remision.DireccionDestinatario);
                MySqlParameter pPlacaTransportista = new MySqlParameter("_PlacaTransportista", _Remision.PlacaTransportista);
                MySqlParameter pNotas = new MySqlParameter("_Notas", _Remision.Notas);

                // The entity is passed to Update together with all eighteen parameters. Adding a
                // field means adding a MySqlParameter here and a parameter with the same name in
                // spRemisionesModificar.
                servicios.Update("spRemisionesModificar", _Remision, pRemisionId, pPuntoEmisionId, pBodegaId, pDocumentoId, pEstadoDocumentoId, pMotivoMovimientoInventarioId, pTerceroId
                    , pTransportistaId, pFechaEmision, pReferencia, pExportacion, pFechaInicioTraslado, pFechaFinTraslado, pPuntoPartidaTraslado, pPuntoLlegadaTraslado, pDireccionDestinatario
                    , pPlacaTransportista, pNotas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Agrega una remisión
        /// </summary>
        /// <param name="_Remision">Remisión a guardar</param>
        public int Agregar(Entidades.Remision _Remision)
        {
            try
            {
                // No RemisionId is sent here; instead, the int that Insert returns is handed back
                // to the caller.
                Servicios<Entidades.Remision> servicios = new Servicios<Entidades.Remision>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _Remision.PuntoEmisionId);
                MySqlParameter pBodegaId = new MySqlParameter("_BodegaId", _Remision.BodegaId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _Remision.DocumentoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _Remision.EstadoDocumentoId);
                MySqlParameter pMotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", _Remision.MotivoMovimientoInventarioId);
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", _Remision.TerceroId);
                MySqlParameter pTransportistaId = new MySqlParameter("_TransportistaId", _Remision.TransportistaId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _Remision.FechaEmision);
                // Unlike Modificar, the insert carries the numbering (serie, autorización, número)
                // and the access key, which makes twenty-one parameters in all.
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Remision.Serie);
                MySqlParameter pAutorizacion = new MySqlParameter("_Autorizacion", _Remision.Autorizacion);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Remision.Numero);
                MySqlParameter pClaveAcceso = new MySqlParameter("_ClaveAcceso", _Remision.ClaveAcceso);
                MySqlParameter pReferencia = new MySqlParameter("_Referencia", _Remision.Referencia);
                MySqlParameter pExportacion = new MySqlParameter("_Exportacion", _Remision.Exportacion);
                MySqlParameter pFechaInicioTraslado = new MySqlParameter("_FechaInicioTraslado", _Remision.FechaInicioTraslado);
                MySqlParameter pFechaFinTraslado = new MySqlParameter("_FechaFinTraslado", _Remision.FechaFinTraslado);
                MySqlParameter pPuntoPartidaTraslado = new MySqlParameter("_PuntoPartidaTraslado", _Remision.PuntoPartidaTraslado);
                MySqlParameter pPuntoLlegadaTraslado = new MySqlParameter("_PuntoLlegadaTraslado", _Remision.PuntoLlegadaTraslado);
                MySqlParameter pDireccionDestinatario = new MySqlParameter("_DireccionDestinatario", _Remision.DireccionDestinatario);
                MySqlParameter pPlacaTransportista = new MySqlParameter("_PlacaTransportista", _Remision.PlacaTransportista);
                MySqlParameter pNotas = new MySqlParameter("_Notas", _Remision.Notas);

                return servicios.Insert("spRemisionesAgregar", _Remision, pPuntoEmisionId, pBodegaId, pDocumentoId, pEstadoDocumentoId, pMotivoMovimientoInventarioId, pTerceroId
                    , pTransportistaId, pFechaEmision, pSerie, pAutorizacion, pNumero, pClaveAcceso, pReferencia, pExportacion, pFechaInicioTraslado, pFechaFinTraslado
                    , pPuntoPartidaTraslado, pPuntoLlegadaTraslado, pDireccionDestinatario, pPlacaTransportista, pNotas);
            }
            catch(Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Looks up a remisión by establecimiento, serie and número, whereas the comprobante
        /// queries below filter by punto de emisión. For example, establecimiento 2 and número 45
        /// send _EstablecimientoId=2 and _Numero=45, along with the serie string as given. The
        /// result is a list, and what a repeated or absent number yields depends on the procedure.
        /// </summary>
        public List<Entidades.Remision> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Entidades.Remision> servicios = new Servicios<Entidades.Remision>();
                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spRemisionesConsultarPorNumero", pEstablecimientoId, pSerie, pNumero);
            }
            catch(Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        
        #endregion

        #region ConsultasComprobantes

        /// <summary>
        /// Lists comprobantes of one punto de emisión within a number range; for example, (3, 100,
        /// 150) sends those three values unchanged. Nothing here checks that desde is not greater
        /// than hasta, so an inverted range reaches the procedure as is.
        /// </summary>
        public List<ComprobantesRemisiones> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesRemisiones> servicios = new Servicios<ComprobantesRemisiones>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter pNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicios.Select("spRemisionesConsultarComprobantesPorNumero", pPuntoEmisionId, pNumeroDesde, pNumeroHasta);
            }
            catch(Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range counterpart of ConsultarComprobantesPorNumero. Both DateTime bounds are sent
        /// with their time part, so whether the last day is fully covered depends on the values the
        /// caller passes and on the procedure.
        /// </summary>
        public List<ComprobantesRemisiones> ConsultarComprobantesPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesRemisiones> servicios = new Servicios<ComprobantesRemisiones>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spRemisionesConsultarComprobantesPorFecha", pPuntoEmisionId, pFechaDesde, pFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Adds a document-state filter to the number range. The C# name says EstadoDocumento, but
        /// the procedure called is spRemisionesConsultarComprobantesPorEstadoPorNumero.
        /// </summary>
        public List<ComprobantesRemisiones> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesRemisiones> servicios = new Servicios<ComprobantesRemisiones>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter pNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spRemisionesConsultarComprobantesPorEstadoPorNumero", pPuntoEmisionId, pNumeroDesde, pNumeroHasta, pEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same as ConsultarComprobantesPorFecha with an extra _EstadoDocumentoId filter, which is
        /// passed as an int with no range check.
        /// </summary>
        public List<ComprobantesRemisiones> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<ComprobantesRemisiones> servicios = new Servicios<ComprobantesRemisiones>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spRemisionesConsultarComprobantesPorEstadoPorFecha", pPuntoEmisionId, pFechaDesde, pFechaHasta, pEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Takes no state id. The approved filter is chosen by calling
        /// spRemisionesConsultarComprobantesAprobadosPorFecha, whereas
        /// ConsultarComprobantesPorEstadoDocumentoPorFecha lets the caller pass the state.
        /// </summary>
        public List<ComprobantesRemisiones> ConsultarComprobantesAprobadosPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesRemisiones> servicios = new Servicios<ComprobantesRemisiones>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spRemisionesConsultarComprobantesAprobadosPorFecha", pPuntoEmisionId, pFechaDesde, pFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Mirror of ConsultarComprobantesAprobadosPorFecha that calls the NoAprobados procedure
        /// with the same three parameters. Which states count as not approved is not decided in
        /// this code.
        /// </summary>
        public List<ComprobantesRemisiones> ConsultarComprobantesNoAprobadosPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesRemisiones> servicios = new Servicios<ComprobantesRemisiones>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spRemisionesConsultarComprobantesNoAprobadosPorFecha", pPuntoEmisionId, pFechaDesde, pFechaHasta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Métodos necesarios Actualización

        /// <summary>
        /// Modifica la fecha de emisión de la remisión
        /// </summary>
        /// <param name="_RemisionId">Id de la remisión</param>
        /// <param name="_FechaEmision">fecha de emisión</param>
        public void ModificarFechaEmision(int _RemisionId, DateTime _FechaEmision)
        {
            try
            {
                // Only the id and the new emission date are sent. FechaInicioTraslado and
                // FechaFinTraslado are not passed, so Modificar is the method in this class that
                // carries them.
                Servicios<Entidades.Compra> servicios = new Servicios<Entidades.Compra>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                servicios.Update("spRemisionsModificarFechaEmision", pRemisionId, pFechaEmision);
            }
            catch(Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Sets the document state with just two parameters. Modificar can also change it, since it
        /// sends EstadoDocumentoId along with all its other fields.
        /// </summary>
        public void ModificarEstado(int _RemisionId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Entidades.Remision> servicios = new Servicios<Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // As in ModificarClaveAcceso, no entity object is handed to Update, only the id
                // and the state.
                servicios.Update("spRemisionesModificarEstadoDocumento", pRemisionId, pEstadoDocumentoId);
            }
            catch(Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
