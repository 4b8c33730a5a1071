/*
 * Reads and writes dispatch records through a generic Servicios<T> helper. Each public method
 * builds a new helper typed to the row class it returns, wraps its arguments in named
 * MySqlParameter objects, and passes a routine name plus those parameters to Select, Insert or
 * Update. Queries return lists of Despacho, ComprobantesDespachos or ComprobantesVenta rows;
 * writes either send the fields of a Despacho entity or a single state change. The class has no
 * fields, so calls share no state and can be made in any order.
 */
namespace Ixmezo.Datos.Despachos {
    using System;
    using System.Collections.Generic;
    
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;
    using Ixmezo.Clases;
    using Despacho = Ixmezo.Entidades.Despacho;

    /// <summary>
    /// Every method below follows one shape: a new Servicios&lt;T&gt;, the parameters, one helper
    /// call with the parameters in the order they were built, and the same catch block; a new
    /// method should copy that shape.
    /// </summary>
    public class Despachos {
        /// <summary>
        /// Private, so code outside the class cannot create instances with new; callers go through
        /// Get instead.
        /// </summary>
        Despachos() {
        }

        /// <summary>
        /// Returns Singleton&lt;Despachos&gt;.Instancia unchanged, so callers get whatever lifetime
        /// and sharing that property provides.
        /// </summary>
        public static Despachos Get() {
            return Singleton<Despachos>.Instancia;
        }

        /// <summary>
        /// Looks up dispatches for the given _TerceroId, which is the only parameter, and returns
        /// the list that Select yields for spDespachosConsultarPorTransportista.
        /// </summary>
        public List<Despacho> ConsultarPorTransportista(int _TerceroId) {
            try {
                // A new helper is built on every call, so nothing carries over from one query to
                // the next.
                Servicios<Despacho> servicios = new Servicios<Despacho>();

                var _parameter1 = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spDespachosConsultarPorTransportista"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                // Any exception from building parameters or from the helper call is replaced by a
                // BaseDatosException built from its Message string alone. This includes a
                // NullReferenceException from a null argument. Only the text is passed on, not the
                // exception object. Every method in this class ends with the same catch.
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Same shape as ConsultarPorTransportista, taking a sale id and calling
        /// spDespachosConsultarPorVenta.
        /// </summary>
        public List<Despacho> ConsultarPorVenta(int _VentaId) {
            try {
                Servicios<Despacho> servicios = new Servicios<Despacho>();

                var _parameter1 = new MySqlParameter("_TerceroId", _VentaId);

                return servicios.Select("spDespachosConsultarPorVenta"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Returns ComprobantesDespachos rows rather than Despacho entities, so the helper is typed
        /// to that row class; the single id goes to
        /// spDespachosConsultarComprobantesNoPagadosPorTransportista.
        /// </summary>
        public List<ComprobantesDespachos> ConsultarComprobantesNoPagadosPorTransportista(int _TerceroId) {
            try {
                Servicios<ComprobantesDespachos> servicios = new Servicios<ComprobantesDespachos>();

                var _parameter1 = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spDespachosConsultarComprobantesNoPagadosPorTransportista"
                                                          , _parameter1);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Fetches by dispatch id, but the result is still a List, so a caller that wants one
        /// record takes it from the list and should not assume an element is there.
        /// </summary>
        public List<Despacho> Consultar(int _DespachoId) {
            try {
                Servicios<Despacho> servicios = new Servicios<Despacho>();

                var _parameter1 = new MySqlParameter("_DespachoId", _DespachoId);

                return servicios.Select("spDespachosConsultar"
                                                          , _parameter1);
            }
            catch(Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Writes the editable fields of an existing dispatch. Twelve parameters are built from
        /// _Despacho, the first carrying DespachoId, and they are passed to Update together with
        /// the entity itself. A null _Despacho fails on the first property read and reaches the
        /// caller as BaseDatosException.
        /// </summary>
        public void Modificar(Despacho _Despacho) {
            try {
                Servicios<Despacho> servicios = new Servicios<Despacho>();

                var _parameter1 = new MySqlParameter("_DespachoId", _Despacho.DespachoId);
                var _parameter2 = new MySqlParameter("_PuntoEmisionId", _Despacho.PuntoEmisionId);
                var _parameter3 = new MySqlParameter("_EstadoDocumentoId", _Despacho.EstadoDocumentoId);
                var _parameter4 = new MySqlParameter("_TerceroId", _Despacho.TerceroId);
                var _parameter5 = new MySqlParameter("_DespachoId", _Despacho.VehiculoId);
                var _parameter6 = new MySqlParameter("_FechaEmision", _Despacho.FechaEmision);
                var _parameter7 = new MySqlParameter("_Referencia", _Despacho.FechaEntrega);
                var _parameter8 = new MySqlParameter("_Exportacion", _Despacho.FechaSalida);
                var _parameter9 = new MySqlParameter("_FechaInicioTraslado", _Despacho.Serie);
                var _parameter10 = new MySqlParameter("_FechaFinTraslado", _Despacho.Numero);
                var _parameter11 = new MySqlParameter("_PlacaTransportista", _Despacho.Placa);
                var _parameter12 = new MySqlParameter("_Notas", _Despacho.Notas);

                // Parameters are passed in creation order, _parameter1 through _parameter12; when
                // a field is added or removed, the list above and this argument list have to
                // change together.
                servicios.Update("spDespachosModificar", _Despacho
                                                      , _parameter1
                                                      , _parameter2
                                                      , _parameter3
                                                      , _parameter4
                                                      , _parameter5
                                                      , _parameter6
                                                      , _parameter7
                                                      , _parameter8
                                                      , _parameter9
                                                      , _parameter10
                                                      , _parameter11
                                                      , _parameter12);
            }
            catch(Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Inserts a new dispatch using the same entity properties that Modificar sends, except
        /// DespachoId, and returns the int that Servicios.Insert produces.
        /// </summary>
        public int Agregar(Despacho _Despacho) {
            try {
                Servicios<Despacho> servicios = new Servicios<Despacho>();

                var _parameter1 = new MySqlParameter("_PuntoEmisionId", _Despacho.PuntoEmisionId);
                var _parameter2 = new MySqlParameter("_EstadoDocumentoId", _Despacho.EstadoDocumentoId);
                var _parameter3 = new MySqlParameter("_TerceroId", _Despacho.TerceroId);
                var _parameter4 = new MySqlParameter("_DespachoId", _Despacho.VehiculoId);
                var _parameter5 = new MySqlParameter("_FechaEmision", _Despacho.FechaEmision);
                var _parameter6 = new MySqlParameter("_Referencia", _Despacho.FechaEntrega);
                var _parameter7 = new MySqlParameter("_Exportacion", _Despacho.FechaSalida);
                var _parameter8 = new MySqlParameter("_FechaInicioTraslado", _Despacho.Serie);
                var _parameter9 = new MySqlParameter("_FechaFinTraslado", _Despacho.Numero);
                var _parameter10 = new MySqlParameter("_PlacaTransportista", _Despacho.Placa);
                var _parameter11 = new MySqlParameter("_Notas", _Despacho.Notas);

                // The entity is passed alongside the eleven parameters, and the int result of
                // Insert goes straight back to the caller with no further handling.
                return servicios.Insert("spDespachosAgregar", _Despacho
                                                      , _parameter1
                                                      , _parameter2
                                                      , _parameter3
                                                      , _parameter4
                                                      , _parameter5
                                                      , _parameter6
                                                      , _parameter7
                                                      , _parameter8
                                                      , _parameter9
                                                      , _parameter10
                                                      , _parameter11);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Finds dispatches by establishment, series and number together; _Serie is a string and is
        /// passed exactly as given, with no trimming or case change here.
        /// </summary>
        public List<Despacho> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero) {
            try {
                Servicios<Despacho> servicios = new Servicios<Despacho>();

                var _parameter1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var _parameter2 = new MySqlParameter("_Serie", _Serie);
                var _parameter3 = new MySqlParameter("_Numero", _Numero);

                return servicios.Select("spDespachosConsultarPorNumero"
                                                          , _parameter1
                                                          , _parameter2
                                                          , _parameter3);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Lists dispatch vouchers for one emission point between _NumeroDesde and _NumeroHasta.
        /// The bounds go through unchanged: for example, 100 and 150 are sent as 100 and 150, and
        /// nothing here checks that the first bound is not the larger one.
        /// </summary>
        public List<ComprobantesDespachos> ConsultarComprobantesPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta) {
            try {
                Servicios<ComprobantesDespachos> servicios = new Servicios<ComprobantesDespachos>();

                var _parameter1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _parameter2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _parameter3 = new MySqlParameter("_NumeroHasta", _NumeroHasta); 

                return servicios.Select("spDespachosConsultarComprobantesPorNumero"
                                                          , _parameter1
                                                          , _parameter2
                                                          , _parameter3);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Date-range counterpart of ConsultarComprobantesPorNumero; both DateTime values are bound
        /// as they are, time of day included, and nothing here rounds them to whole days.
        /// </summary>
        public List<ComprobantesDespachos> ConsultarComprobantesPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta) {
            try {
                Servicios<ComprobantesDespachos> servicios = new Servicios<ComprobantesDespachos>();

                var _parameter1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _parameter2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _parameter3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spDespachosConsultarComprobantesPorFecha"
                                                          , _parameter1
                                                          , _parameter2
                                                          , _parameter3);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
        
        /// <summary>
        /// Adds a document-state filter to the number-range query; the state id is bound fourth,
        /// after the emission point and the two bounds.
        /// </summary>
        public List<ComprobantesDespachos> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId) {
            try {
                Servicios<ComprobantesDespachos> servicios = new Servicios<ComprobantesDespachos>();

                var _parameter1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _parameter2 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _parameter3 = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                var _parameter4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spDespachosConsultarComprobantesPorEstadoPorNumero"
                                                          , _parameter1
                                                          , _parameter2
                                                          , _parameter3
                                                          , _parameter4);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Adds the same state filter to the date-range query, again with the state id bound last.
        /// </summary>
        public List<ComprobantesDespachos> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId) {
            try {
                Servicios<ComprobantesDespachos> servicios = new Servicios<ComprobantesDespachos>();

                var _parameter1 = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _parameter2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _parameter3 = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _parameter4 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return servicios.Select("spDespachosConsultarComprobantesPorEstadoPorFecha"
                                                          , _parameter1
                                                          , _parameter2
                                                          , _parameter3
                                                          , _parameter4);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Changes only the state of one dispatch: two parameters are built, and unlike Modificar,
        /// Update is called without an entity.
        /// </summary>
        public void ModificarEstado(int _DespachoId, int _EstadoDocumentoId) {
            try {
                Servicios<Despacho> servicios = new Servicios<Despacho>();

                var _parameter1 = new MySqlParameter("_DespachoId", _DespachoId);
                var _parameter2 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // This Update call uses the form without an entity argument, so only the two ids
                // reach the helper.
                servicios.Update("spDespachosModificarEstadoDocumento"
                                                      , _parameter1
                                                      , _parameter2);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Returns ComprobantesVenta rows through a helper typed to that class; an id and both
        /// dates make up the three parameters sent to the routine named below.
        /// </summary>
        public List<ComprobantesVenta> ConsultarComprobantesNoDespachadosPorFecha(int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta) {
            try {
                Servicios<ComprobantesVenta> servicios = new Servicios<ComprobantesVenta>();

                var _parameter1 = new MySqlParameter("_PuntoEmisionId", _DocumentoId);
                var _parameter2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _parameter3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicios.Select("spRemisionesConsultarComprobantesNoDespachadosPorFecha"
                                                          , _parameter1
                                                          , _parameter2
                                                          , _parameter3);
            }
            catch (Exception Ex) {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
