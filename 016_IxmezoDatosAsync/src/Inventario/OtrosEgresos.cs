/*
 * Wraps the MySQL stored procedures for "otros egresos" inventory documents behind one shared
 * instance, offering insert, update and query calls. Every public method takes the same path: it
 * builds a fresh Servicios helper typed to the row shape it expects, wraps each argument in a
 * named MySqlParameter, and hands the procedure name and parameters to Servicios.Insert, Update or
 * Select. The class has no fields, so calls share no state beyond what the database holds. Any
 * exception raised while building or running a call is rethrown as BaseDatosException, carrying
 * only the original message. Separate procedures handle creating a document, a full edit,
 * numbering, state, total and the Farming text, while the Listar Comprobantes region returns
 * ComprobantesOtrosEgresos report rows filtered by number range, date range, warehouse and
 * document state.
 */
namespace Ixmezo.Datos.Async.Inventario
{
    #region Usings

    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// All database behaviour lives in the stored procedures this class names. To change what a
    /// call stores or returns, change the procedure; this class only passes values through.
    /// </summary>
    public class OtrosEgresos
    {
        #region Constructor

        /// <summary>
        /// Private, so code outside the class cannot use new; callers obtain the instance through
        /// Get.
        /// </summary>
        private OtrosEgresos()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the instance held by Singleton&lt;OtrosEgresos&gt;.Instancia. Because the class
        /// has no fields, sharing that one instance among callers carries no per-call data from one
        /// caller to another.
        /// </summary>
        public static OtrosEgresos Get()
        {
            return Singleton<OtrosEgresos>.Instancia;
        }

        /// <summary>
        /// Inserts a new document through spOtrosEgresosAgregar and returns the int that
        /// Servicios.Insert produces. Unlike Modificar, it sends PuntoEmisionId, Serie and Numero,
        /// so the numbering is set at creation. After that, only ModificarNumeracionDocumento
        /// changes it.
        /// </summary>
        public int Agregar(Entidades.OtrosEgresos otrosEgresos)
        {
            try
            {
                #region Obtener valores

                // A new helper is created on every call, and nothing is cached between calls.
                Servicios<Entidades.OtrosEgresos> Servicios = new Servicios<Entidades.OtrosEgresos>();

                // The quoted strings, not the C# variable names, are the names that reach the
                // database with each value, so renaming one here must be matched on the procedure
                // side. A null otrosEgresos fails on this first property read with a
                // NullReferenceException, which the catch below turns into BaseDatosException.
                var _PuntoEmisionId = new MySqlParameter("_PuntoEmisionId", otrosEgresos.PuntoEmisionId);
                var _BodegaId = new MySqlParameter("_BodegaId", otrosEgresos.BodegaId);
                var _BodegaDestinoId = new MySqlParameter("_BodegaDestinoId", otrosEgresos.BodegaDestinoId);
                var _MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", otrosEgresos.MotivoMovimientoInventarioId);
                var _EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", otrosEgresos.EstadoDocumentoId);
                var _TerceroId = new MySqlParameter("_TerceroId", otrosEgresos.TerceroId);
                var _Serie = new MySqlParameter("_Serie", otrosEgresos.Serie);
                var _Numero = new MySqlParameter("_Numero", otrosEgresos.Numero);
                var _FechaEmision = new MySqlParameter("_FechaEmision", otrosEgresos.FechaEmision);
                var _Total = new MySqlParameter("_Total", otrosEgresos.Total);
                var _Concepto = new MySqlParameter("_Concepto", otrosEgresos.Concepto);
                var _Notas = new MySqlParameter("_Notas", otrosEgresos.Notas);

                #endregion Obtener valores

                #region Ejecutar Insert

                // The entity itself is passed along with the twelve parameters. How Servicios uses
                // it is decided inside Insert.
                return Servicios.Insert("spOtrosEgresosAgregar", otrosEgresos, _PuntoEmisionId, _BodegaId,
                                        _BodegaDestinoId, _MotivoMovimientoInventarioId, _EstadoDocumentoId,
                                        _TerceroId, _Serie, _Numero, _FechaEmision,
                                        _Total, _Concepto, _Notas);

                #endregion Ejecutar Insert
            }
            catch (Exception exception)
            {
                // Only the message text survives. Callers that catch BaseDatosException see that
                // text, not the original exception type.
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Rewrites an existing document through spOtrosEgresosModificar, keyed by OtrosEgresosId.
        /// PuntoEmisionId, Serie and Numero are not sent here; those change only through
        /// ModificarNumeracionDocumento.
        /// </summary>
        public void Modificar(Entidades.OtrosEgresos otrosEgresos)
        {
            try
            {
                #region Obtener valores

                Servicios<Entidades.OtrosEgresos> Servicios = new Servicios<Entidades.OtrosEgresos>();

                var _OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", otrosEgresos.OtrosEgresosId);
                var _MotivoMovimientoInventarioId = new MySqlParameter("_MotivoMovimientoInventarioId", otrosEgresos.MotivoMovimientoInventarioId);
                var _BodegaId = new MySqlParameter("_BodegaId", otrosEgresos.BodegaId);
                var _BodegaDestinoId = new MySqlParameter("_BodegaDestinoId", otrosEgresos.BodegaDestinoId);
                var _EstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", otrosEgresos.EstadoDocumentoId);
                var _TerceroId = new MySqlParameter("_TerceroId", otrosEgresos.TerceroId);
                var _FechaEmision = new MySqlParameter("_FechaEmision", otrosEgresos.FechaEmision);
                var _Concepto = new MySqlParameter("_Concepto", otrosEgresos.Concepto);
                var _Notas = new MySqlParameter("_Notas", otrosEgresos.Notas);
                var _Total = new MySqlParameter("_Total", otrosEgresos.Total);

                #endregion Obtener valores

                #region Ejecutar Update

                // Ten parameters go to Update in this order: the id first, then the editable
                // fields, with Total last, unlike its position in Agregar.
                Servicios.Update("spOtrosEgresosModificar", otrosEgresos, _OtrosIngresosId,
                                 _MotivoMovimientoInventarioId, _BodegaId, _BodegaDestinoId, _EstadoDocumentoId,
                                 _TerceroId, _FechaEmision, _Concepto, _Notas, _Total);

                #endregion Ejecutar Update
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Changes the point of emission, series and number of one document through
        /// spOtrosEgresosModificarNumeracionDocumento. It takes plain values rather than an entity.
        /// For example, (42, 3, "001", 15) sends _OtrosEgresosId 42, _PuntoEmisionId 3, _Serie
        /// "001" and _Numero 15.
        /// </summary>
        public void ModificarNumeracionDocumento(int _OtrosEgresosId, int _PuntoEmisionId, string _Serie, int _Numero)
        {
            try
            {
                #region Obtener valores

                Servicios<Entidades.Documento> Servicios = new Servicios<Entidades.Documento>();

                var _OtrosEgresosIdM = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);
                var _PuntoEmisionIdM = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                var _SerieM = new MySqlParameter("_Serie", _Serie);
                var _NumeroM = new MySqlParameter("_Numero", _Numero);

                #endregion Obtener valores

                #region Ejecutar Update

                // Update receives only the four parameters here, with no entity object, unlike the
                // call in Modificar.
                Servicios.Update("spOtrosEgresosModificarNumeracionDocumento", _OtrosEgresosIdM,
                                 _PuntoEmisionIdM, _SerieM, _NumeroM);

                #endregion Ejecutar Update
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Looks up one document by id through spOtrosEgresosConsultar. It returns the list built
        /// by Servicios.Select, so a caller that wants a single document takes it from that list.
        /// </summary>
        public List<Entidades.OtrosEgresos> Consultar(int _OtrosEgresosId)
        {
            try
            {
                Servicios<Entidades.OtrosEgresos> Servicios = new Servicios<Entidades.OtrosEgresos>();
                var _OtrosEgresosIdNew = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);

                return Servicios.Select("spOtrosEgresosConsultar", _OtrosEgresosIdNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Finds a document by establishment, series and number through
        /// spOtrosEgresosConsultarPorNumero. For example, (2, "001", 15) sends those values as
        /// _EstablecimientoId, _Serie and _Numero. The key here is the establishment, whereas
        /// Agregar stores a point of emission.
        /// </summary>
        public List<Entidades.OtrosEgresos> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Entidades.OtrosEgresos> Servicios = new Servicios<Entidades.OtrosEgresos>();
                var _EstablecimientoIdNew = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var _SerieNew = new MySqlParameter("_Serie", _Serie);
                var _NumeroNew = new MySqlParameter("_Numero", _Numero);

                // Parameters go to Select in the same order as the method's arguments.
                return Servicios.Select("spOtrosEgresosConsultarPorNumero", _EstablecimientoIdNew, _SerieNew,
                                        _NumeroNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Sets only the document state through spOtrosEgresosModificarEstadoDocumento, using the
        /// id and the new state id. Which state ids are valid is left to the database.
        /// </summary>
        public void ModificarEstado(int _OtrosEgresosId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Entidades.OtrosEgresos> Servicios = new Servicios<Entidades.OtrosEgresos>();
                var _OtrosEgresosIdNew = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);
                var _EstadoDocumentoIdNew = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                #region Ejecutar Comandos

                // Two parameters only; the procedure decides what else, if anything, changes with
                // the state.
                Servicios.Update("spOtrosEgresosModificarEstadoDocumento", _OtrosEgresosIdNew,
                                 _EstadoDocumentoIdNew);

                #endregion Ejecutar Comandos
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Writes only the total through spOtrosEgresosModificarTotal. The decimal is sent as
        /// given, with no rounding or sign check here, so a value such as 12.345 reaches the
        /// procedure unchanged.
        /// </summary>
        public void ModificarTotal(int _OtrosEgresosId, decimal _Total)
        {
            try
            {
                Servicios<Entidades.OtrosEgresos> Servicios = new Servicios<Entidades.OtrosEgresos>();
                var _OtrosEgresosIdNew = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);
                var _TotalNew = new MySqlParameter("_Total", _Total);

                #region Ejecutar Comandos

                Servicios.Update("spOtrosEgresosModificarTotal", _OtrosEgresosIdNew,
                                 _TotalNew);

                #endregion Ejecutar Comandos
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Stores the Farming string through spOtrosEgresosModificarFarming. No null or length
        /// check is made here, so the procedure's column definition decides what is accepted.
        /// </summary>
        public void ModificarFarming(int _OtrosEgresosId, string _Farming)
        {
            try
            {
                Servicios<Entidades.OtrosEgresos> Servicios = new Servicios<Entidades.OtrosEgresos>();
                var _OtrosEgresosIdNew = new MySqlParameter("_OtrosEgresosId", _OtrosEgresosId);
                var _FarmingNew = new MySqlParameter("_Farming", _Farming);

                #region Ejecutar Comandos

                Servicios.Update("spOtrosEgresosModificarFarming", _OtrosEgresosIdNew,
                                 _FarmingNew);

                #endregion Ejecutar Comandos
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        #endregion

        #region Listar Comprobantes

        /// <summary>
        /// Report query over a number range. For example, (100, 150) sends _NumeroDesde 100 and
        /// _NumeroHasta 150; whether the ends are included, and what a reversed range returns, is
        /// up to spOtrosEgresosConsultarComprobantesPorNumero. Rows map to
        /// ComprobantesOtrosEgresos, not to the entity type used by Consultar.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorNumero(int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _NumeroDesdeNew = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHastaNew = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // Select is typed by the helper's generic argument, so each row must fit the
                // ComprobantesOtrosEgresos shape.
                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorNumero",
                                        _NumeroDesdeNew, _NumeroHastaNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Date-range version of the previous query. The DateTime values are sent with whatever
        /// time part the caller supplies, so whether a range ending on a day at 00:00 includes that
        /// day's documents depends on how the procedure compares them.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _FechaDesdeNew = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHastaNew = new MySqlParameter("_FechaHasta", _FechaHasta);

                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorFecha",
                                        _FechaDesdeNew, _FechaHastaNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Number range narrowed to one document state. Parameters go in the order desde, hasta,
        /// state, and the procedure name reads PorEstadoPorNumero.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorEstadoDocumentoPorNumero(int _NumeroDesde, int _NumeroHasta,
                                                                                                       int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _NumeroDesdeNew = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHastaNew = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                var _EstadoDocumentoIdNew = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorEstadoPorNumero",
                                        _NumeroDesdeNew, _NumeroHastaNew, _EstadoDocumentoIdNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The same state filter as the previous method, applied over a date range instead of a
        /// number range.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorEstadoDocumentoPorFecha(DateTime _FechaDesde, DateTime _FechaHasta,
                                                                                                        int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _FechaDesdeNew = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHastaNew = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _EstadoDocumentoIdNew = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorEstadoPorFecha",
                                        _FechaDesdeNew, _FechaHastaNew, _EstadoDocumentoIdNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Restricts the number-range report to one warehouse. The warehouse id leads the parameter
        /// list, followed by desde and hasta.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorBodegaPorNumero(int _BodegaId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _BodegaIdNew = new MySqlParameter("_BodegaId", _BodegaId);
                var _NumeroDesdeNew = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHastaNew = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorBodegaPorNumero",
                                        _BodegaIdNew, _NumeroDesdeNew, _NumeroHastaNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Warehouse plus date range. For example, (5, 1 Mar, 31 Mar) sends _BodegaId 5 followed by
        /// the two dates.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorBodegaPorFecha(int _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _BodegaIdNew = new MySqlParameter("_BodegaId", _BodegaId);
                var _FechaDesdeNew = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHastaNew = new MySqlParameter("_FechaHasta", _FechaHasta);

                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorBodegaPorFecha",
                                        _BodegaIdNew, _FechaDesdeNew, _FechaHastaNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The narrowest number-based query: warehouse, number range and state, passed as four
        /// parameters in that order to
        /// spOtrosEgresosConsultarComprobantesPorBodegaPorEstadoPorNumero.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorBodegaPorEstadoDocumentoPorNumero(int _BodegaId, int _NumeroDesde, int _NumeroHasta,
                                                                                                       int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _BodegaIdNew = new MySqlParameter("_BodegaId", _BodegaId);
                var _NumeroDesdeNew = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var _NumeroHastaNew = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                var _EstadoDocumentoIdNew = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorBodegaPorEstadoPorNumero",
                                        _BodegaIdNew, _NumeroDesdeNew, _NumeroHastaNew, _EstadoDocumentoIdNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// Date-based counterpart of the previous method: warehouse, date range and state, in that
        /// order. Like every method here, it creates its own Servicios and rethrows failures as
        /// BaseDatosException.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOtrosEgresos> ConsultarComprobantesPorBodegaPorEstadoDocumentoPorFecha(int _BodegaId, DateTime _FechaDesde, DateTime _FechaHasta,
                                                                                                        int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos> Servicios = new Servicios<Ixmezo.Clases.ComprobantesOtrosEgresos>();
                var _BodegaIdNew = new MySqlParameter("_BodegaId", _BodegaId);
                var _FechaDesdeNew = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _FechaHastaNew = new MySqlParameter("_FechaHasta", _FechaHasta);
                var _EstadoDocumentoIdNew = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                return Servicios.Select("spOtrosEgresosConsultarComprobantesPorBodegaPorEstadoPorFecha",
                                        _BodegaIdNew, _FechaDesdeNew, _FechaHastaNew, _EstadoDocumentoIdNew);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        #endregion
    }
}
