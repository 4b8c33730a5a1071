/*
 * Reads and writes journal entries for the LibroDiario tables, and a few accounting reports,
 * through stored procedures; callers reach it through the single object that Get returns. Each
 * public method wraps one procedure call. It packs its arguments into named MySqlParameter objects
 * and passes them with the procedure name to a new Servicios<T> helper (Update, Select or Insert),
 * or in one case to BaseDatos.Get().ExecuteScalarInteger, then returns what that call returns. The
 * type argument of Servicios sets the class the result rows come back as: LibroDiario entities,
 * ComprobantesLibroDiario summaries, BalanceGeneral report lines or MovimientosPorCuentaContable
 * rows. The class has no fields, so nothing is shared between calls and they need no particular
 * order. Every failure is rethrown as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using Ixmezo.Mensajes;
using System.Data;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Contabilidad
{
        /// <summary>
        /// The class has no fields, so the shared instance carries no data from one call to the
        /// next. Each method's result depends only on its arguments and on what the database holds
        /// at the time of the call.
        /// </summary>
        public class LibroDiario
        {
            /// <summary>
            /// Private, so code outside the class cannot write new LibroDiario(); it must call Get
            /// to obtain an object to work with.
            /// </summary>
            private LibroDiario()
            {
            }

            /// <summary>
            /// Returns Singleton&lt;LibroDiario&gt;.Instancia. Because the constructor is private,
            /// this is the only public way to get an instance on which to call the methods below.
            /// </summary>
            static public LibroDiario Get()
            {
                return Singleton<LibroDiario>.Instancia;
            }

            /// <summary>
            /// Changes the document state of one entry by passing _LibroDiarioId and
            /// _EstadoDocumentoId to spLibroDiarioModificarEstadoDocumento through
            /// Servicios.Update. Nothing is returned, so a caller learns that the update went
            /// through only because no exception was thrown. No entity object is passed, only the
            /// two parameters.
            /// </summary>
            public void ModificarEstado(int _LibroDiarioId, int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.OtrosIngresos> entidad = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                    // These string names are the only thing that links each value to a parameter
                    // of the procedure call. A rename here, or in the procedure, must be made on
                    // both sides.
                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    entidad.Update("spLibroDiarioModificarEstadoDocumento", campoLibroDiarioId, campoEstadoDocumentoId);
               }
                catch (Exception errror)
                {
                    // Any exception from building the parameters or from the database call is
                    // caught here. It is replaced by a BaseDatosException built from the message
                    // text alone, so the original exception object, its type and its stack trace
                    // are not handed on. Every method below ends with the same catch.
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Replaces the reference text of entry _LibroDiarioId through
            /// spLibroDiarioModificarReferencia. A null _Referencia is handed to MySqlParameter
            /// unchanged, and what the row then holds depends on the procedure. The method returns
            /// nothing and reports failure only through BaseDatosException.
            /// </summary>
            public void ModificarReferencia(int _LibroDiarioId ,string _Referencia)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.Compra> entidad = new Servicios<Ixmezo.Entidades.Compra>();

                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoReferencia = new MySqlParameter("_Referencia", _Referencia);

                    entidad.Update("spLibroDiarioModificarReferencia", campoLibroDiarioId, campoReferencia);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Updates the series of one entry with the same two-value Update call as
            /// ModificarReferencia, this time against spLibroDiarioModificarSerie. The _Serie
            /// string is passed through without trimming or checking its length.
            /// </summary>
            public void ModificarSerie(int _LibroDiarioId ,string _Serie)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.Compra> entidad = new Servicios<Ixmezo.Entidades.Compra>();

                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoReferencia = new MySqlParameter("_Referencia", _Serie);

                    entidad.Update("spLibroDiarioModificarSerie", campoLibroDiarioId, campoReferencia);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
               }
            }

            /// <summary>
            /// Moves entry _LibroDiarioId to process _ProcesoId through
            /// spLibroDiarioModificarProceso. Both ids are sent as plain ints, and nothing is
            /// checked here before the call, so an id of 0 or a negative id reaches the procedure
            /// as is.
            /// </summary>
            public void ModificarProceso(int _LibroDiarioId, int _ProcesoId)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.OtrosIngresos> entidad = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoProcesoId = new MySqlParameter("_ProcesoId", _ProcesoId);

                    entidad.Update("spLibroDiarioModificarProceso", campoLibroDiarioId, campoProcesoId);
               }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Rewrites the numbering data of one entry in a single call: emission point,
            /// authorisation text, series and number within its voucher type all go to
            /// spLibroDiarioModificarNumeroDocumento together. Changing only one of them still
            /// needs the current values of the other three, because all five parameters are always
            /// sent.
            /// </summary>
            public void ModificarNumeroDocumento(int _LibroDiarioId, int _PuntoEmisionId , string _Autorizacion,
                                                 string _Serie, int _NumeroTipoComprobante)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.Documento> entidad = new Servicios<Ixmezo.Entidades.Documento>();

                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoPuntoEmisionid = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoAutorizacion = new MySqlParameter("_Autorizacion", _Autorizacion);
                    var campoSerie = new MySqlParameter("_Serie", _Serie);
                    var campoNumeroTipoComprobante = new MySqlParameter("_NumeroTipoComprobante", _NumeroTipoComprobante);

                    entidad.Update("spLibroDiarioModificarNumeroDocumento", campoLibroDiarioId, campoPuntoEmisionid,
                                    campoAutorizacion, campoSerie, campoNumeroTipoComprobante);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Close in shape to ModificarNumeroDocumento, but it sends the voucher type id and
            /// _Numero in place of the authorisation text and the number within the voucher type,
            /// and it calls spLibroDiarioModificarNumeracionDocumento. Callers should pick this
            /// method or that one by which fields they mean to change.
            /// </summary>
            public void ModificarNumeracionDocumento(int _LibroDiarioId, int _PuntoEmisionId, int _TipocomprobanteDiarioId,
                                                 string _Serie, int _Numero)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.OtrosIngresos> entidad = new Servicios<Ixmezo.Entidades.OtrosIngresos>();

                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoTipocomprobanteDiarioId = new MySqlParameter("_TipocomprobanteDiarioId", _TipocomprobanteDiarioId);
                    var campoSerie = new MySqlParameter("_Serie", _Serie);
                    var campoNumero = new MySqlParameter("_Numero", _Numero);

                    entidad.Update("spLibroDiarioModificarNumeracionDocumento", campoLibroDiarioId, campoPuntoEmisionId,
                                     campoTipocomprobanteDiarioId, campoSerie, campoNumero);
               }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Changes the emission point and the series of an entry together through
            /// spLibroDiarioModificarPuntoEmision, so both values must be supplied even when only
            /// one of them changes.
            /// </summary>
            public void ModificarPuntoEmision(int _LibroDiarioId, int _PuntoEmisionId, string _Serie)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.Documento> entidad = new Servicios<Ixmezo.Entidades.Documento>();

                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoSerie = new MySqlParameter("_Serie", _Serie);
                   entidad.Update("spLibroDiarioModificarPuntoEmision", campoLibroDiarioId, campoPuntoEmisionId
                                     , campoSerie);
               }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Looks up entries by id. For example, Consultar(5) builds one parameter,
            /// _LibroDiarioId = 5, runs spLibroDiarioConsultar and returns the rows as a List of
            /// LibroDiario entities. The return type is a list, so callers must handle zero rows or
            /// more than one row themselves.
            /// </summary>
            public List<Ixmezo.Entidades.LibroDiario> Consultar(int _LibroDiarioId)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();
                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    return entidad.Select("spLibroDiarioConsultar", campoLibroDiarioId);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Finds entries of one establishment by series and number. The three values are passed
            /// in this order, establishment, series, number, to spLibroDiarioConsultarPorNumero,
            /// and the matching rows come back as LibroDiario entities.
            /// </summary>
            public List<Ixmezo.Entidades.LibroDiario> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();

                    var campoEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                    var campoSerie = new MySqlParameter("_Serie", _Serie);
                    var campoNumero = new MySqlParameter("_Numero", _Numero);
                    return entidad.Select("spLibroDiarioConsultarPorNumero", campoEstablecimientoId, campoSerie, campoNumero);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Finds entries by their number within a voucher type, narrowed by establishment,
            /// accounting year (_EjercicioContable, an int), voucher type and series. All five
            /// values go to spLibroDiarioConsultarPorNumeroTipoComprobante, and the matches come
            /// back as LibroDiario entities.
            /// </summary>
            public List<Ixmezo.Entidades.LibroDiario> ConsultarPorNumeroTipoComprobante(int _EstablecimientoId, int _EjercicioContable,int _TipoComprobanteDiarioId,
                                                                       string _Serie, int _NumeroTipoComprobante)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();

                    var campoEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                    var campoEjercicioContable = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoSerie = new MySqlParameter("_Serie", _Serie);
                    var campoNumeroTipoComprobante = new MySqlParameter("_NumeroTipoComprobante", _NumeroTipoComprobante);
                    return entidad.Select("spLibroDiarioConsultarPorNumeroTipoComprobante", campoEstablecimientoId, campoEjercicioContable,
                                          campoTipoComprobanteDiarioId, campoSerie , campoNumeroTipoComprobante);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
               }
            }


            /// <summary>
            /// Lists an establishment's entries of one voucher type for one issue date. The whole
            /// DateTime, time of day included, is handed to MySqlParameter; whether the time part
            /// affects the match depends on the type of the procedure's parameter.
            /// </summary>
            public List<Ixmezo.Entidades.LibroDiario> ConsultarPorFechaPorTipoComprobanteDiario(int _EstablecimientoId, int _TipoComprobanteDiarioId, DateTime _FechaEmision)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();

                    var campoEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                    return entidad.Select("spLibroDiarioConsultarPorFechaPorTipoComprobanteDiario", campoEstablecimientoId,
                                                campoTipoComprobanteDiarioId, campoFechaEmision);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Unlike the other methods, this one does not use Servicios. It calls
            /// BaseDatos.Get().ExecuteScalarInteger and returns that single integer. The lookup is
            /// scoped by establishment, accounting period and voucher type, so each of those
            /// combinations has its own maximum.
            /// </summary>
            public int ConsultarMaximarNumeracionPorTipoComprobante(int _EstablecimientoId, int _PeriodoContableId, int _TipoComprobanteDiarioId)
            {
                try
                {

                    var campoEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                    var campoPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);

                   return BaseDatos.Get().ExecuteScalarInteger("spLibroDiarioConsultarMaximaNumeracionPorTipoComprobante"
                                               ,campoEstablecimientoId,campoPeriodoContableId, campoTipoComprobanteDiarioId);
               }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Inserts a new entry. Fifteen fields are read from libroDiario and sent to
            /// spLibroDiarioAgregar, and the same object is passed to Servicios.Insert along with
            /// them. The method returns the int that Insert produces. LibroDiarioId is not among
            /// the values sent, so the caller does not supply the id of the new row.
            /// </summary>
            public int Agregar(Ixmezo.Entidades.LibroDiario libroDiario)
            {

                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();


                    // Despite the variable's name, this holds libroDiario.PuntoEmisionId and sends
                    // it as _PuntoEmisionId.
                    var campoLibroDiarioId = new MySqlParameter("_PuntoEmisionId", libroDiario.PuntoEmisionId);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", libroDiario.TipoComprobanteDiarioId);
                    var campoProcesoId = new MySqlParameter("_ProcesoId", libroDiario.ProcesoId);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", libroDiario.EstadoDocumentoId);
                    var campoDocumentoId = new MySqlParameter("_DocumentoId", libroDiario.DocumentoId);
                    var campoFechaEmision = new MySqlParameter("_FechaEmision", libroDiario.FechaEmision);
                    var campoSerie = new MySqlParameter("_Serie", libroDiario.Serie);
                    var campoNumero = new MySqlParameter("_Numero", libroDiario.Numero);
                    // The entity's NumeroTipoComprobante is sent under the parameter name
                    // _NumeroComprobante, and the procedure receives it under that name.
                    var campoComprobante = new MySqlParameter("_NumeroComprobante", libroDiario.NumeroTipoComprobante);
                    var campoSecuencia = new MySqlParameter("_Secuencia", libroDiario.Secuencia);
                    var campoReferencia = new MySqlParameter("_Referencia", libroDiario.Referencia);
                    // Debe and Haber are sent just as the entity holds them; no balance or sign
                    // check happens in this method.
                    var campoDebe = new MySqlParameter("_Debe", libroDiario.Debe);
                    var campoHaber = new MySqlParameter("_Haber", libroDiario.Haber);
                    var campoConcepto = new MySqlParameter("_Concepto", libroDiario.Concepto);
                    var campoNotas = new MySqlParameter("_Notas", libroDiario.Notas);

                    return entidad.Insert("spLibroDiarioAgregar", libroDiario ,
                                          campoLibroDiarioId,       
                                          campoTipoComprobanteDiarioId,
                                          campoProcesoId,
                                          campoEstadoDocumentoId,
                                          campoDocumentoId,
                                          campoFechaEmision,
                                          campoSerie,
                                          campoNumero,
                                          campoComprobante,
                                          campoSecuencia,
                                          campoReferencia,
                                          campoDebe,
                                          campoHaber,
                                          campoConcepto,
                                          campoNotas);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Updates an existing entry, but only its issue date, Debe, Haber, Concepto,
            /// Referencia and Notas, keyed by LibroDiarioId. Series, number, emission point,
            /// process and state are not sent, so changing them goes through the dedicated
            /// Modificar methods above. The entity object is also passed to Update.
            /// </summary>
            public void Modificar(Ixmezo.Entidades.LibroDiario libroDiario)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();
                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", libroDiario.LibroDiarioId);
                    var campoFechaEmision = new MySqlParameter("_FechaEmision", libroDiario.FechaEmision);
                    var campoDebe = new MySqlParameter("_Debe", libroDiario.Debe);
                    var campoHaber = new MySqlParameter("_Haber", libroDiario.Haber);
                    // The local named campoDetalle carries Concepto, sent as _Concepto.
                    var campoDetalle = new MySqlParameter("_Concepto", libroDiario.Concepto);
                    var campoReferencia = new MySqlParameter("_Referencia", libroDiario.Referencia);
                    var campoNotas = new MySqlParameter("_Notas", libroDiario.Notas);

                    entidad.Update("spLibroDiarioModificar", libroDiario,
                                            campoLibroDiarioId,
                                            campoFechaEmision,
                                            campoDebe,
                                            campoHaber,
                                            campoDetalle,
                                            campoReferencia,
                                            campoNotas);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Changes only the issue date of entry _LibroDiarioId through
            /// spLibroDiarioModificarFechaEmision. The full DateTime is handed to MySqlParameter.
            /// </summary>
            public void ModificarFechaEmision(int _LibroDiarioId , DateTime _FechaEmision)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();

                    var campoLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                    var campoFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                    entidad.Update("spLibroDiarioModificarFechaEmision", campoLibroDiarioId, campoFechaEmision);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Lists voucher summaries for one emission point and one voucher type whose numbers
            /// fall between _NumeroDesde and _NumeroHasta. For example, point 3, type 2 and the
            /// range 10 to 20 send those four ints, in that order, to
            /// spLibroDiarioConsultarComprobantesPorPuntoPorNumeroTipoPorTipo. Whether the two ends
            /// of the range are included is decided by the procedure.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobantePorTipo(int _PuntoEmisionId , int _TipoComprobanteDiarioId,
                                                                                                    int _NumeroDesde, int _NumeroHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId",_PuntoEmisionId);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorPuntoPorNumeroTipoPorTipo", campoPuntoEmisionId, campoTipoComprobanteDiarioId,
                                                        campoNumeroDesde, campoNumeroHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Overload without an emission point. It sends a fixed 0 as _PuntoEmisionId and calls
            /// a different procedure, spLibroDiarioConsultarComprobantesPorNumeroTipoPorTipo,
            /// rather than the point-specific one above.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobantePorTipo(int _TipoComprobanteDiarioId, int _NumeroDesde, int _NumeroHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    // The literal 0 keeps the parameter list in the same four-value, point-first
                    // form as the overload that takes a point.
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId",0);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorNumeroTipoPorTipo", campoPuntoEmisionId, campoTipoComprobanteDiarioId,
                                                        campoNumeroDesde, campoNumeroHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Lists voucher summaries for one emission point and one voucher type within a date
            /// range. _FechaDesde and _FechaHasta are passed as full DateTime values, and nothing
            /// here checks that the start comes before the end.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorFechaPorTipo(int _PuntoEmisionId, int _TipoComprobanteDiarioId,
                                                                                      DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorPuntoPorFechaPorTipo", campoPuntoEmisionId, campoTipoComprobanteDiarioId,
                                                       campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Date-range overload without a point. It fills _PuntoEmisionId with 0 and calls
            /// spLibroDiarioConsultarComprobantesPorFechaPorTipo instead of the PorPunto procedure.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorFechaPorTipo(int _TipoComprobanteDiarioId,DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();

                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId",0);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorFechaPorTipo", campoPuntoEmisionId, campoTipoComprobanteDiarioId,
                                                       campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Adds a document-state filter to the number-range search by point and voucher type.
            /// The five values go to spLibroDiarioConsultarPorPuntoPorEstadoPorNumeroTipoPorTipo,
            /// and the rows come back as ComprobantesLibroDiario.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobantePorTipo(int _PuntoEmisionId,
                                                                           int _TipoComprobanteDiarioId, int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarPorPuntoPorEstadoPorNumeroTipoPorTipo", campoPuntoEmisionId, campoTipoComprobanteDiarioId,
                                                       campoNumeroDesde, campoNumeroHasta, campoEstadoDocumentoId);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Same state and number-range search without a point. It sends _PuntoEmisionId = 0 and
            /// calls spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipoPorTipo.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobantePorTipo(int _TipoComprobanteDiarioId,
                                                                                int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId",0);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipoPorTipo", campoPuntoEmisionId,
                                                    campoTipoComprobanteDiarioId, campoNumeroDesde, campoNumeroHasta, campoEstadoDocumentoId);
               }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Date-range search by point and voucher type, filtered by document state. For
            /// example, point 1, type 4, a one-month range and state 2 send those values in that
            /// order to spLibroDiarioConsultarPorPuntoPorEstadoPorFechaPorTipo.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorFechaPorTipo(int _PuntoEmisionId,
                                                                            int _TipoComprobanteDiarioId, DateTime _FechaDesde, DateTime _FechaHasta
                                                                            , int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarPorPuntoPorEstadoPorFechaPorTipo", campoPuntoEmisionId, campoTipoComprobanteDiarioId,
                                                            campoFechaDesde, campoFechaHasta, campoEstadoDocumentoId);

             }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Point-less form of the state and date search. It passes 0 for the point and calls
            /// spLibroDiarioConsultarComprobantesPorEstadoPorFechaPorTipo.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorFechaPorTipo(int _TipoComprobanteDiarioId,
                                                                              DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();

                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", 0);
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorEstadoPorFechaPorTipo", campoPuntoEmisionId, campoTipoComprobanteDiarioId,
                                                              campoFechaDesde, campoFechaHasta, campoEstadoDocumentoId);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Number-range search for one emission point across all voucher types, since no type
            /// parameter is sent. The call goes to
            /// spLibroDiarioConsultarComprobantesPorPuntoPorNumeroTipo.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobante(int _PuntoEmisionId, int _NumeroDesde, int _NumeroHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorPuntoPorNumeroTipo", campoPuntoEmisionId,
                                                     campoNumeroDesde, campoNumeroHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Number-range search with neither a point nor a type. It supplies 0 for
            /// _PuntoEmisionId and calls spLibroDiarioConsultarComprobantesPorNumeroTipo.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobante(int _NumeroDesde, int _NumeroHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", 0);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorNumeroTipo", campoPuntoEmisionId,
                                                     campoNumeroDesde, campoNumeroHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Report query rather than an entry lookup: it returns BalanceGeneral rows from
            /// repContabilidadConsultarSaldosCuentasContablesPorEstablecimiento for one
            /// establishment up to _Fecha. The rows are returned just as Servicios.Select maps
            /// them.
            /// </summary>
            public List<Ixmezo.Clases.BalanceGeneral> ConsultarSaldosCuentasContables(int _EstablecimientoId, DateTime _Fecha)
            {
                try
                {
                    Servicios<Ixmezo.Clases.BalanceGeneral> entidad = new Servicios<Ixmezo.Clases.BalanceGeneral>();
                    var campoEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                    var campoFecha = new MySqlParameter("_Fecha", _Fecha);

                    return entidad.Select("repContabilidadConsultarSaldosCuentasContablesPorEstablecimiento", campoEstablecimientoId,
                                                     campoFecha);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Report query driven only by _Fecha, with no establishment filter. Its rows use the
            /// same BalanceGeneral class as the balance and results reports below.
            /// </summary>
            public List<Ixmezo.Clases.BalanceGeneral> ConsultarResultadoCuentasContables(DateTime _Fecha)
            {
                try
                {
                    Servicios<Ixmezo.Clases.BalanceGeneral> entidad = new Servicios<Ixmezo.Clases.BalanceGeneral>();
                    var campoFecha = new MySqlParameter("_Fecha", _Fecha);
                    return entidad.Select("repContabilidadConsultarResultadoCuentasContables", campoFecha);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Date-range search for one emission point across all voucher types and states,
            /// through spLibroDiarioConsultarComprobantesPorPuntoPorFecha.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorFecha(int _PuntoEmisionId ,DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorPuntoPorFecha", campoPuntoEmisionId,campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

 
            /// <summary>
            /// Date-range search with no point. It fixes _PuntoEmisionId at 0 and uses
            /// spLibroDiarioConsultarComprobantesPorFecha instead of the PorPunto procedure.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();

                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId",0);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                    return entidad.Select("spLibroDiarioConsultarComprobantesPorFecha", campoPuntoEmisionId,campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Number-range search for one point, filtered by document state but not by voucher
            /// type, through spLibroDiarioConsultarComprobantesPorPuntoPorEstadoPorNumeroTipo.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobante(int _PuntoEmisionId ,int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorPuntoPorEstadoPorNumeroTipo", campoPuntoEmisionId,
                                                     campoNumeroDesde, campoNumeroHasta, campoEstadoDocumentoId);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }


            /// <summary>
            /// State and number-range search without a point. It passes 0 for the point and calls
            /// spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipo.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobante(int _NumeroDesde, int _NumeroHasta, int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();

                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId",0);
                    var campoNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                    var campoNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipo", campoPuntoEmisionId,
                                                      campoNumeroDesde, campoNumeroHasta, campoEstadoDocumentoId);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }


            /// <summary>
            /// Date-range search for one point filtered by document state, across all voucher
            /// types. The four values are sent in the order point, start date, end date, state.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta
                                                       , int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();

                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorPuntoPorEstadoPorFecha", campoPuntoEmisionId,
                                                            campoFechaDesde, campoFechaHasta, campoEstadoDocumentoId);

                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// State and date-range search with no point. The point is sent as 0 to
            /// spLibroDiarioConsultarComprobantesPorEstadoPorFecha.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorFecha(DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();

                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", 0);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                    var campoEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                    return entidad.Select("spLibroDiarioConsultarComprobantesPorEstadoPorFecha", campoPuntoEmisionId,
                                                              campoFechaDesde, campoFechaHasta, campoEstadoDocumentoId);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Returns full LibroDiario entities, not summaries, for one emission point, one
            /// process and one date, through spLibroDiarioConsultarPorProcesoPorFecha.
            /// </summary>
            public List<Ixmezo.Entidades.LibroDiario> ConsultarPorProcesoPorFecha(int _PuntoEmisionId, int _ProcesoId, DateTime _Fecha)
            {
                try
                {
                    Servicios<Ixmezo.Entidades.LibroDiario> entidad = new Servicios<Ixmezo.Entidades.LibroDiario>();
                    var campoPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                    var campoProcesoId = new MySqlParameter("_ProcesoId", _ProcesoId);
                    var campoFecha = new MySqlParameter("_Fecha", _Fecha);
                    return entidad.Select("spLibroDiarioConsultarPorProcesoPorFecha", campoPuntoEmisionId, campoProcesoId,
                                                    campoFecha);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Lists vouchers of one type within a date range from
            /// spLibroDiarioConsultarComprobantesMayorizadosPorTipoPorFecha. No point parameter is
            /// sent at all, unlike the point-less overloads above, which send 0.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesMayorizadosPorTipoPorFecha(int _TipoComprobanteDiarioId, DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesMayorizadosPorTipoPorFecha",campoTipoComprobanteDiarioId, campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Returns movement rows for one account over a date range through
            /// spLibroDiarioConsultarMovimientosPorCuentaContable. The rows are typed as
            /// MovimientosPorCuentaContable instead of journal entities.
            /// </summary>
            public List<MovimientosPorCuentaContable> ConsultarMovimientosPorCuenta(int _CuentaContableId, DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.MovimientosPorCuentaContable> entidad = new Servicios<Ixmezo.Clases.MovimientosPorCuentaContable>();
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _CuentaContableId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarMovimientosPorCuentaContable",
                                                campoTipoComprobanteDiarioId, campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }

            }

            /// <summary>
            /// Overload that also narrows the movements by _TerceroId. The third-party id is sent
            /// second, between the account value and the dates, to
            /// spLibroDiarioConsultarMovimientosPorCuentaContablePorTercero.
            /// </summary>
            public List<MovimientosPorCuentaContable> ConsultarMovimientosPorCuenta(int _CuentaContableId ,int _TerceroId , DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.MovimientosPorCuentaContable> entidad = new Servicios<Ixmezo.Clases.MovimientosPorCuentaContable>();
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _CuentaContableId);
                    var campoTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarMovimientosPorCuentaContablePorTercero",
                                                campoTipoComprobanteDiarioId, campoTerceroId ,campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }

            }

            /// <summary>
            /// Counterpart of ConsultarComprobantesMayorizadosPorTipoPorFecha: same three
            /// parameters, but it calls the NoMayorizados procedure.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesNoMayorizadosPorTipoPorFecha(int _TipoComprobanteDiarioId, DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoTipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesNoMayorizadosPorTipoPorFecha", campoTipoComprobanteDiarioId ,campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Date-only form of the Mayorizados search, sending just the two dates, with no type
            /// or point parameter.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesMayorizadosPorFecha( DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesMayorizadosPorFecha" ,campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Date-only form of the NoMayorizados search, matching
            /// ConsultarComprobantesMayorizadosPorFecha except for the procedure it calls.
            /// </summary>
            public List<ComprobantesLibroDiario> ConsultarComprobantesNoMayorizadosPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
            {
                try
                {
                    Servicios<Ixmezo.Clases.ComprobantesLibroDiario> entidad = new Servicios<Ixmezo.Clases.ComprobantesLibroDiario>();
                    var campoFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                    var campoFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                    return entidad.Select("spLibroDiarioConsultarComprobantesNoMayorizadosPorFecha", campoFechaDesde, campoFechaHasta);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Balance report for _Fecha at level _Nivel from
            /// repContabilidadConsultarBalanceGeneralPorNivel. _Nivel is passed as a plain int, so
            /// which values are accepted is set by the procedure.
            /// </summary>
            public List<Ixmezo.Clases.BalanceGeneral> ConsultarBalanceGeneral(DateTime _Fecha,int _Nivel)
            {
                try
                {
                    Servicios<Ixmezo.Clases.BalanceGeneral> entidad = new Servicios<Ixmezo.Clases.BalanceGeneral>();

                    var campoFecha = new MySqlParameter("_Fecha", _Fecha);
                    var campoNivel= new MySqlParameter("_Nivel", _Nivel);
                    return entidad.Select("repContabilidadConsultarBalanceGeneralPorNivel", campoFecha, campoNivel);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

            /// <summary>
            /// Results report built the same way as ConsultarBalanceGeneral, with the same _Fecha
            /// and _Nivel parameters, but it reads
            /// repContabilidadConsultarEstadoResultadosPorNivel. Both reports return BalanceGeneral
            /// rows.
            /// </summary>
            public List<Ixmezo.Clases.BalanceGeneral> ConsultarEstadoResultados(DateTime _Fecha , int _Nivel)
            {
                try
                {
                    Servicios<Ixmezo.Clases.BalanceGeneral> entidad = new Servicios<Ixmezo.Clases.BalanceGeneral>();
                    var campoFecha = new MySqlParameter("_Fecha", _Fecha);
                    var campoNivel= new MySqlParameter("_Nivel", _Nivel);
                    return entidad.Select("repContabilidadConsultarEstadoResultadosPorNivel", campoFecha ,campoNivel);
                }
                catch (Exception errror)
                {
                    throw new BaseDatosException(errror.Message);
                }
            }

        }
}
