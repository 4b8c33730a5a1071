/*
 * Reads and writes remisión records through stored procedures: each method packs its arguments or
 * a Remision's properties into MySqlParameter objects, runs one procedure through a freshly built
 * Servicios instance and either returns the rows as a list or returns nothing. The class keeps no
 * fields, so methods share no state and need no call order. Agregar creates a record with
 * numbering and access key included, while Modificar's full edit leaves those out; numbering,
 * access key, date, state, seal and container each have their own narrow update. Every failure
 * surfaces as a BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Remisiones
{
    public class Remisiones
    {
        /// <summary>
        /// Private, so instances come only through Get and never from new outside the class.
        /// </summary>
        private Remisiones()
        {
        }

        /// <summary>
        /// Returns whatever Singleton&lt;Remisiones&gt;.Instancia holds; with no fields in the
        /// class, any instance obtained this way behaves the same.
        /// </summary>
        public static Remisiones Get()
        {
            return Singleton<Remisiones>.Instancia;
        }

        /// <summary>
        /// Rewrites the numbering of one remisión in a single call: emission point, authorization,
        /// series and number are all required arguments, so a caller changing only one of them
        /// still has to supply the current values of the others.
        /// </summary>
        public void ModificarNumeracion(int _RemisionId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> banco = new Servicios<Documento>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pAutorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Numero);

                banco.Update("spRemisionesModificarNumeracion", pRemisionId, pPuntoEmisionId, pAutorizacion, pSerie, pNumero);
            }
            catch (Exception ex)
            {
                // Only the message survives into BaseDatosException; the original exception type,
                // inner exception and stack trace are dropped here and in every other catch of
                // this class.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates only the access key; Modificar never sends ClaveAcceso, so this method and
        /// Agregar are the only ones here that write it.
        /// </summary>
        public void ModificarClaveAcceso(int _RemisionId, string _ClaveAcceso)
        {
            try
            {
                Servicios<Compra> banco = new Servicios<Compra>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pClaveAcceso = new MySqlParameter("_ClaveAcceso", _ClaveAcceso);

                banco.Update("spRemisionesModificarClaveAcceso", pRemisionId, pClaveAcceso);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes exactly the same arguments as ModificarNumeracion and differs only in running
        /// spRemisionesModificarNumeracionDocumento, so the choice between the two is purely a
        /// choice of procedure.
        /// </summary>
        public void ModificarNumeracionDocumento(int _RemisionId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Documento> banco = new Servicios<Documento>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter pAutorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Numero);

                banco.Update("spRemisionesModificarNumeracionDocumento", pRemisionId, pPuntoEmisionId, pAutorizacion, pSerie, pNumero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Lists the remisiones for one transportista, whose id travels under the name _TerceroId.
        /// </summary>
        public List<Ixmezo.Entidades.Remision> ConsultarPorTransportista(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spRemisionesConsultarPorTransportista", pTerceroId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by id yet returns a list like the other queries, so callers take the row they
        /// need from it.
        /// </summary>
        public List<Ixmezo.Entidades.Remision> Consultar(int _RemisionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);

                return servicios.Select("spRemisionesConsultar", pRemisionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Full edit of an existing record keyed by RemisionId, sending 18 parameters. Serie,
        /// Autorizacion, Numero and ClaveAcceso are not among them, so a full edit leaves numbering
        /// and access key to ModificarNumeracion and ModificarClaveAcceso; seal and container are
        /// not sent either.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.Remision _Remision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _Remision.RemisionId);
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _Remision.PuntoEmisionId);
                MySqlParameter pBodegaId = new MySqlParameter("_BodegaId", _Remision.BodegaId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _Remision.DocumentoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _Remision.EstadoDocumentoId);
                MySqlParameter pMotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", _Remision.MotivoMovimientoInventarioId);
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", _Remision.TerceroId);
                MySqlParameter pTransportistaId = new MySqlParameter("_TransportistaId", _Remision.TransportistaId);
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


                // The Remision object itself goes to Update ahead of the parameters, unlike the
                // single-field updates below that pass parameters only.
                servicios.Update("spRemisionesModificar", _Remision, pRemisionId, pPuntoEmisionId, pBodegaId, pDocumentoId, pEstadoDocumentoId, pMotivoMovimientoInventarioId, pTerceroId,
                    pTransportistaId, pFechaEmision, pReferencia, pExportacion, pFechaInicioTraslado, pFechaFinTraslado, pPuntoPartidaTraslado, pPuntoLlegadaTraslado, pDireccionDestinatario, pPlacaTransportista, pNotas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Creates a remisión from 21 values, including series, authorization, number and access
        /// key, which Modificar never sends; no RemisionId is passed, as the record does not exist
        /// yet.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Remision _Remision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _Remision.PuntoEmisionId);
                MySqlParameter pBodegaId = new MySqlParameter("_BodegaId", _Remision.BodegaId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _Remision.DocumentoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _Remision.EstadoDocumentoId);
                MySqlParameter pMotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", _Remision.MotivoMovimientoInventarioId);
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", _Remision.TerceroId);
                MySqlParameter pTransportistaId = new MySqlParameter("_TransportistaId", _Remision.TransportistaId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _Remision.FechaEmision);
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

                // As in Modificar, the entity goes to Insert along with its parameters; the int
                // returned is whatever Servicios.Insert reports for this procedure.
                return servicios.Insert("spRemisionesAgregar", _Remision, pPuntoEmisionId, pBodegaId, pDocumentoId, pEstadoDocumentoId, pMotivoMovimientoInventarioId, pTerceroId,
                    pTransportistaId, pFechaEmision, pSerie, pAutorizacion, pNumero, pClaveAcceso, pReferencia, pExportacion, pFechaInicioTraslado, pFechaFinTraslado, pPuntoPartidaTraslado, pPuntoLlegadaTraslado, pDireccionDestinatario, pPlacaTransportista, pNotas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Searches by establecimiento id, series and number, while the comprobante queries below
        /// key on a punto de emisión id instead, so the two kinds of lookup are not
        /// interchangeable.
        /// </summary>
        public List<Ixmezo.Entidades.Remision> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Serie);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spRemisionesConsultarPorNumero", pEstablecimientoId, pSerie, pNumero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Both bounds are passed unchanged with no check here: a call with (3, 1, 50) reaches the
        /// procedure as emission point 3 with bounds 1 and 50, and reversed bounds such as (3, 50,
        /// 1) are sent reversed.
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
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Date variant of the number-range query; the DateTime values keep whatever time part the
        /// caller supplies, because nothing here trims them to whole days.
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
        /// Adds an EstadoDocumentoId filter to the number-range query; the procedure it runs is
        /// named spRemisionesConsultarComprobantesPorEstadoPorNumero, which is shorter than the
        /// method name.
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
        /// Date-range counterpart of the state-filtered query, running
        /// spRemisionesConsultarComprobantesPorEstadoPorFecha with the same three range arguments
        /// plus the state id.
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
        /// The approved and not-approved listings take the same three arguments and pass no state
        /// id, so the split between them comes only from which procedure is called.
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
        /// Same arguments as ConsultarComprobantesAprobadosPorFecha; only the procedure name
        /// differs.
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

        /// <summary>
        /// Changes only the emission date; Modificar also sends FechaEmision, so a later full edit
        /// overwrites this value with whatever its Remision object holds.
        /// </summary>
        public void ModificarFechaEmision(int _RemisionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                servicios.Update("spRemisionsModificarFechaEmision", pRemisionId, pFechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets the document state by id alone; Modificar sends EstadoDocumentoId as well, so a
        /// later full edit writes back the state held in its Remision object.
        /// </summary>
        public void ModificarEstado(int _RemisionId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                servicios.Update("spRemisionesModificarEstadoDocumento", pRemisionId, pEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The seal is written only here; neither Agregar nor Modificar sends a seal value.
        /// </summary>
        public void ModificarSello(int _RemisionId, string _Sello)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pSello = new MySqlParameter("_Sello", _Sello);

                servicios.Update("spRemisionesModificarSello", pRemisionId, pSello);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The container likewise has no other writer in this class; Agregar and Modificar leave it
        /// out.
        /// </summary>
        public void ModificarContenedor(int _RemisionId, string _Contenedor)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Remision> servicios = new Servicios<Ixmezo.Entidades.Remision>();
                MySqlParameter pRemisionId = new MySqlParameter("_RemisionId", _RemisionId);
                MySqlParameter pContenedor = new MySqlParameter("_Contenedor", _Contenedor);

                servicios.Update("spRemisionesModificarContenedor", pRemisionId, pContenedor);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
