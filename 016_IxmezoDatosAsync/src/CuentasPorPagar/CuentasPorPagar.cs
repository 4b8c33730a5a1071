/*
 * Gives the rest of the program one shared object for reading and writing accounts-payable records
 * in a MySQL database through stored procedures. Each method builds named MySqlParameter objects
 * from its arguments and passes them, with a procedure name, to either a new Servicios<T> helper
 * or the BaseDatos.Get() executor. Report methods return a raw DataSet, lookups return typed
 * lists, counters and totals return a single decimal or int, and updates return nothing. The class
 * has no fields, so no state carries from one call to the next and calls can be made in any order.
 * Every exception raised inside a method is rethrown as BaseDatosException built from the original
 * message alone.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
#endregion

namespace Ixmezo.Datos.Async.CuentasPorPagar
{
    /// <summary>
    /// The string given to each MySqlParameter is what gets bound to the stored procedure's
    /// parameter of that name. Renaming a C# argument is harmless, but changing one of those
    /// strings, underscore included, changes what the procedure receives.
    /// </summary>
    public class CuentasPorPagar
    {

        #region Manipulacion
        // Constructor
        private CuentasPorPagar()
        {
        }
        
        // Singleton
        public static CuentasPorPagar Get()
        {
            // The private constructor stops code outside this class from calling new, so callers
            // reach the class only through Get. Get hands back whatever
            // Singleton<CuentasPorPagar>.Instancia holds.
            return Singleton<CuentasPorPagar>.Instancia;
        }
        #endregion

        #region Reportes
        /// <summary>
        /// Statement of account for one _TerceroId within an establishment and a date window. The
        /// DateTime values go to the procedure as they are, including any time of day, so whether a
        /// movement stamped late on _FechaHasta is included is decided inside the procedure.
        /// </summary>
        public DataSet ConsultarEstadoCuentaPorFecha(int _EstablecimientoId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            // The try covers parameter building as well as execution, so a failure at either stage
            // reaches the caller as BaseDatosException. Only ex.Message is passed on; the original
            // exception object is not handed to the new one.
            try
            {
                var parametro1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var parametro2 = new MySqlParameter("_TerceroId", _TerceroId);
                var parametro3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var parametro4 = new MySqlParameter("_FechaHasta", _FechaHasta);

                // The two string arguments after the procedure name, "DataSet" and "SqlResult,",
                // are repeated unchanged in all four DataSet reports in this region. Keep them in
                // step if one is edited.
                return BaseDatos.Get().ExecuteQueryDataSet("repCuentasPorPagarEstadoCuentaPorFecha", "DataSet", "SqlResult,", parametro1, parametro2, parametro3, parametro4);

            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Overload without _TerceroId, which runs the general statement procedure for the whole
        /// establishment. C# chooses between the two overloads by argument count and types. A call
        /// such as (1, desde, hasta) lands here, while (1, 7, desde, hasta) selects the
        /// per-_TerceroId version above.
        /// </summary>
        public DataSet ConsultarEstadoCuentaPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var parametro1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var parametro2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var parametro3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteQueryDataSet("repCuentasPorPagarEstadoCuentaGeneralPorFecha", "DataSet", "SqlResult,", parametro1, parametro2, parametro3);

            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same three inputs as the general overload but runs a different procedure,
        /// whose name adds PorProveedor. Its result tables need not have the same layout as the
        /// general report, so code reading the DataSet must match the method it called.
        /// </summary>
        public DataSet ConsultarEstadoCuentaPorProveedorPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var parametro1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var parametro2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var parametro3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteQueryDataSet("repCuentasPorPagarEstadoCuentaGeneralPorProveedorPorFecha", "DataSet", "SqlResult,", parametro1, parametro2, parametro3);

            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Movement listing for the establishment and date window. Like the reports above, it comes
        /// back as an untyped DataSet rather than as entity rows.
        /// </summary>
        public DataSet ConsultarMovimientosCuentaCuentaPorFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var parametro1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var parametro2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var parametro3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteQueryDataSet("repCuentasPorPagarConsultarMovimientosCuentaPorFecha", "DataSet", "SqlResult,", parametro1, parametro2, parametro3);

            }
            catch (Exception ex)
            {

                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Metodos Públicos
        /// <summary>
        /// Looks up by _CuentaPorPagarId but returns a List. A caller that wants one record takes
        /// the first element and must handle the list having no elements.
        /// </summary>
        public List<Entidades.CuentaPorPagar> Consultar(int _CuentaPorPagarId)
        {
            try
            {
                // A fresh helper is created on every call; nothing is cached or reused between
                // calls.
                var servicio = new Servicios<Entidades.CuentaPorPagar>();


                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                return servicio.Select("spCuentasPorPagarConsultar", prm1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Inserts a record by sending 23 values read from the entity, and returns the int that
        /// servicio.Insert produces. The entity object itself is passed to Insert alongside the
        /// parameters.
        /// </summary>
        public int Agregar(Entidades.CuentaPorPagar cuentaPorPagar)
        {
            try
            {
                var servicio = new Servicios<Entidades.CuentaPorPagar>();

                // This list must match what spCuentasPorPagarAgregar accepts. A new property on
                // CuentaPorPagar reaches the database only once a MySqlParameter is added here and
                // the procedure takes it. PuntoEmisionId, ProcesoId, DocumentoId, Serie and Numero
                // are sent only by this method; Modificar does not pass them.
                var prm1 = new MySqlParameter("_PuntoEmisionId", cuentaPorPagar.PuntoEmisionId);
                var prm2 = new MySqlParameter("_ProcesoId", cuentaPorPagar.ProcesoId);
                var prm3 = new MySqlParameter("_DocumentoId", cuentaPorPagar.DocumentoId);
                var prm4 = new MySqlParameter("_TerceroId", cuentaPorPagar.TerceroId);
                var prm5 = new MySqlParameter("_EstadoDocumentoId", cuentaPorPagar.EstadoDocumentoId);
                var prm6 = new MySqlParameter("_Serie", cuentaPorPagar.Serie);
                var prm7 = new MySqlParameter("_Numero", cuentaPorPagar.Numero);
                var prm8 = new MySqlParameter("_FechaEmision", cuentaPorPagar.FechaEmision);
                var prm9 = new MySqlParameter("_Concepto", cuentaPorPagar.Concepto);
                var prm10 = new MySqlParameter("_Referencia", cuentaPorPagar.Referencia);
                var prm11 = new MySqlParameter("_FechaVencimiento", cuentaPorPagar.FechaVencimiento);
                var prm12 = new MySqlParameter("_Monto", cuentaPorPagar.Monto);
                var prm13 = new MySqlParameter("_Saldo", cuentaPorPagar.Saldo);
                var prm14 = new MySqlParameter("_MontoUltimoPago", cuentaPorPagar.MontoUltimoPago);
                var prm15 = new MySqlParameter("_FechaUltimoPago", cuentaPorPagar.FechaUltimoPago);
                var prm16 = new MySqlParameter("_PagosAcumulados", cuentaPorPagar.PagosAcumulados);
                var prm17 = new MySqlParameter("_NumeroPagos", cuentaPorPagar.NumeroPagos);
                var prm18 = new MySqlParameter("_DiasVencimiento", cuentaPorPagar.DiasVencimiento);
                var prm19 = new MySqlParameter("_NumeroUltimoPago", cuentaPorPagar.NumeroUltimoPago);
                var prm20 = new MySqlParameter("_Notas", cuentaPorPagar.Notas);
                var prm21 = new MySqlParameter("_PorcentajeInteresMora", cuentaPorPagar.PorcentajeInteresMora);
                var prm22 = new MySqlParameter("_ValorInteresMora", cuentaPorPagar.ValorInteresMora);
                var prm23 = new MySqlParameter("_Total", cuentaPorPagar.Total);


                // Parameters are handed over in the order they were built, prm1 through prm23.
                return servicio.Insert("spCuentasPorPagarAgregar", cuentaPorPagar, prm1, prm2, prm3, prm4, prm5, prm6, prm7, prm8, prm9, prm10,
                                       prm11, prm12, prm13, prm14, prm15, prm16, prm17, prm18, prm19, prm20, prm21, prm22,
                                       prm23);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Changes only the reference text of one record. The helper is typed on Entidades.Compra,
        /// and this Update call receives just the procedure name and two parameters, with no
        /// entity.
        /// </summary>
        public void ModificarReferencia(int _CuentaPorPagarId, string _Referencia)
        {
            try
            {
                var servicio = new Servicios<Entidades.Compra>();


                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                var prm2 = new MySqlParameter("_Referencia", _Referencia);

                servicio.Update("spCuentasPorPagarModificarReferencia", prm1, prm2);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Full update keyed by CuentaPorPagarId, sending 19 values. PuntoEmisionId, ProcesoId,
        /// DocumentoId, Serie and Numero are not among them, so this method leaves the values
        /// stored for them by Agregar untouched.
        /// </summary>
        public void Modificar(Entidades.CuentaPorPagar cuentaPorPagar)
        {
            try
            {
                var servicio = new Servicios<Entidades.CuentaPorPagar>();


                // prm1 carries the key the procedure uses to pick the row; the other eighteen are
                // the values written to it.
                var prm1 = new MySqlParameter("_CuentaPorPagarId", cuentaPorPagar.CuentaPorPagarId);
                var prm2 = new MySqlParameter("_TerceroId", cuentaPorPagar.TerceroId);
                var prm3 = new MySqlParameter("_EstadoDocumentoId", cuentaPorPagar.EstadoDocumentoId);
                var prm4 = new MySqlParameter("_FechaEmision", cuentaPorPagar.FechaEmision);
                var prm5 = new MySqlParameter("_Concepto", cuentaPorPagar.Concepto);
                var prm6 = new MySqlParameter("_Referencia", cuentaPorPagar.Referencia);
                var prm7 = new MySqlParameter("_FechaVencimiento", cuentaPorPagar.FechaVencimiento);
                var prm8 = new MySqlParameter("_Monto", cuentaPorPagar.Monto);
                var prm9 = new MySqlParameter("_Saldo", cuentaPorPagar.Saldo);
                var prm10 = new MySqlParameter("_MontoUltimoPago", cuentaPorPagar.MontoUltimoPago);
                var prm11 = new MySqlParameter("_FechaUltimoPago", cuentaPorPagar.FechaUltimoPago);
                var prm12 = new MySqlParameter("_PagosAcumulados", cuentaPorPagar.PagosAcumulados);
                var prm13 = new MySqlParameter("_NumeroPagos", cuentaPorPagar.NumeroPagos);
                var prm14 = new MySqlParameter("_DiasVencimiento", cuentaPorPagar.DiasVencimiento);
                var prm15 = new MySqlParameter("_NumeroUltimoPago", cuentaPorPagar.NumeroUltimoPago);
                var prm16 = new MySqlParameter("_Notas", cuentaPorPagar.Notas);
                var prm17 = new MySqlParameter("_PorcentajeInteresMora", cuentaPorPagar.PorcentajeInteresMora);
                var prm18 = new MySqlParameter("_ValorInteresMora", cuentaPorPagar.ValorInteresMora);
                var prm19 = new MySqlParameter("_Total", cuentaPorPagar.Total);


                // Unlike ModificarReferencia, ModificarPagos and ModificarEstado, this Update call
                // also receives the entity together with the parameters.
                servicio.Update("spCuentasPorPagarModificar", cuentaPorPagar, prm1, prm2, prm3, prm4, prm5, prm6, prm7, prm8, prm9,
                                prm10, prm11, prm12, prm13, prm14, prm15, prm16, prm17, prm18, prm19);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns one decimal total for a single record from the debit-side procedure.
        /// ConsultarPagosAcumuladosPorCredito runs the credit-side counterpart with the same single
        /// argument. How an empty or NULL result turns into a decimal is left to
        /// ExecuteScalarDecimal.
        /// </summary>
        public decimal ConsultarPagosAcumuladosPorDebito(int _CuentaPorPagarId)
        {
            try
            {
                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasPorPagarConsultarPagosAcumuladosPorDebito",
                    prm1);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Credit-side twin of the method above; the two differ only in the procedure they name.
        /// </summary>
        public decimal ConsultarPagosAcumuladosPorCredito(int _CuentaPorPagarId)
        {
            try
            {
                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasPorPagarConsultarPagosAcumuladosPorCredito",
                    prm1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Payment count on the debit side, read through ExecuteScalarInteger. The debit and credit
        /// count methods share their argument and differ only in procedure name, so neither depends
        /// on the other having run first.
        /// </summary>
        public int ConsultarNumeroPagosPorDebito(int _CuentaPorPagarId)
        {
            try
            {
                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                return BaseDatos.Get().ExecuteScalarInteger("spCuentasPorPagarConsultarNumeroPagosPorDebito",
                    prm1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Credit-side count, built the same way as the debit count above.
        /// </summary>
        public int ConsultarNumeroPagosPorCredito(int _CuentaPorPagarId)
        {
            try
            {
                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);

                return BaseDatos.Get().ExecuteScalarInteger("spCuentasPorPagarConsultarNumeroPagosPorCredito",
                    prm1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by _EstablecimientoId, _DocumentoId, _Serie and _Numero. The result is a List,
        /// so zero, one or several matches are possible, and the list's Count tells a caller
        /// whether any record already uses that combination.
        /// </summary>
        public List<Entidades.CuentaPorPagar> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                var servicio = new Servicios<Entidades.CuentaPorPagar>();

                var prm1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm2 = new MySqlParameter("_DocumentoId", _DocumentoId);
                var prm3 = new MySqlParameter("_Serie", _Serie);
                var prm4 = new MySqlParameter("_Numero", _Numero);

                return servicio.Select("spCuentasPorPagarConsultarPorNumero", prm1, prm2,
                                       prm3, prm4); ;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Writes only the payment-tracking columns of one record. All seven values go to the
        /// procedure exactly as passed, with no arithmetic here. Nothing in this method checks that
        /// _Saldo, _PagosAcumulados, _Total and _NumeroPagos agree with each other, so that
        /// consistency rests with the caller.
        /// </summary>
        public void ModificarPagos(int _CuentaPorPagarId, DateTime _FechaUltimoPago, decimal _MontoUltimoPago, decimal _PagosAcumulados, decimal _Saldo, decimal _Total, int _NumeroPagos)
        {
            try
            {
                var servicio = new Servicios<Entidades.CuentaPorPagar>();


                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                var prm2 = new MySqlParameter("_FechaUltimoPago", _FechaUltimoPago);
                var prm3 = new MySqlParameter("_MontoUltimoPago", _MontoUltimoPago);
                var prm4 = new MySqlParameter("_PagosAcumulados", _PagosAcumulados);
                var prm5 = new MySqlParameter("_Saldo", _Saldo);
                var prm6 = new MySqlParameter("_Total", _Total);
                var prm7 = new MySqlParameter("_NumeroPagos", _NumeroPagos);

                servicio.Update("spCuentasPorPagarModificarPagos", prm1, prm2, prm3, prm4, prm5, prm6, prm7);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sets only the document state id of one record. Like ModificarReferencia, it uses a
        /// Compra-typed helper and passes no entity to Update.
        /// </summary>
        public void ModificarEstado(int _CuentaPorPagarId, int _EstadoDocumentoId)
        {
            try
            {
                var servicio = new Servicios<Entidades.Compra>();


                var prm1 = new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId);
                var prm2 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                servicio.Update("spCuentasPorPagarModificarEstadoDocumento", prm1, prm2);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This and the seven methods after it share one shape: _Opcion and _EstablecimientoId
        /// first, then optional _DocumentoId and/or _TerceroId filters, then either a number range
        /// or a date range. Each returns ComprobantesCuentaPorPagar rows. _Opcion is forwarded
        /// untouched, and its meaning lives in the procedure.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorNumero(int _Opcion, int _EstablecimientoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                // The range bounds are sent as given. Nothing here checks that _NumeroDesde is not
                // greater than _NumeroHasta.
                var prm3 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var prm4 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicio.Select("spCuentasPorPagarConsultarComprobantesPorNumero", prm1,
                                       prm2, prm3, prm4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range counterpart of the method above, with the same _Opcion and establishment
        /// parameters.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorFecha(int _Opcion, int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm4 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicio.Select("spCuentasPorPagarConsultarComprobantesPorFecha", prm1,
                                       prm2, prm3, prm4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Adds a _DocumentoId filter to the number-range query; the parameter order is _Opcion,
        /// establishment, document, then the range.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorDocumentoPorNumero(int _Opcion, int _EstablecimientoId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_DocumentoId", _DocumentoId);
                var prm4 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var prm5 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicio.Select("spCuentasPorPagarConsultarComprobantesPorDocumentoPorNumero", prm1,
                                       prm2, prm3, prm4, prm5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range version of the _DocumentoId query.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorDocumentoPorFecha(int _Opcion, int _EstablecimientoId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_DocumentoId", _DocumentoId);
                var prm4 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm5 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicio.Select("spCuentasPorPagarConsultarComprobantesPorDocumentoPorFecha", prm1,
                                       prm2, prm3, prm4, prm5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Number-range query filtered by _TerceroId instead of _DocumentoId.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorTerceroPorNumero(int _Opcion, int _EstablecimientoId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_TerceroId", _TerceroId);
                var prm4 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var prm5 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicio.Select("spCuentasPorPagarConsultarComprobantesPorTerceroPorNumero", prm1,
                                       prm2, prm3, prm4, prm5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range version of the _TerceroId query.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorTerceroPorFecha(int _Opcion, int _EstablecimientoId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_TerceroId", _TerceroId);
                var prm4 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm5 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicio.Select("spCuentasPorPagarConsultarComprobantesPorTerceroPorFecha", prm1,
                                       prm2, prm3, prm4, prm5);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by both _DocumentoId and _TerceroId over a number range. The procedure named
        /// here is spCuentasPorPagarConsultarPorDocumentoPorTerceroPorNumero, which lacks the
        /// Comprobantes part that the method name and the sibling procedures carry. Search the
        /// database by this exact string.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorDocumentoPorTerceroPorNumero(int _Opcion, int _EstablecimientoId, int _DocumentoId, int _TerceroId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_DocumentoId", _DocumentoId);
                var prm4 = new MySqlParameter("_TerceroId", _TerceroId);
                var prm5 = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                var prm6 = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return servicio.Select("spCuentasPorPagarConsultarPorDocumentoPorTerceroPorNumero", prm1,
                                       prm2, prm3, prm4, prm5, prm6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range version of the combined filter; its procedure name also leaves out
        /// Comprobantes.
        /// </summary>
        public List<ComprobantesCuentaPorPagar> ConsultarComprobantesPorDocumentoPorTerceroPorFecha(int _Opcion, int _EstablecimientoId, int _DocumentoId, int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicio = new Servicios<ComprobantesCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_DocumentoId", _DocumentoId);
                var prm4 = new MySqlParameter("_TerceroId", _TerceroId);
                var prm5 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm6 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return servicio.Select("spCuentasPorPagarConsultarPorDocumentoPorTerceroPorFecha", prm1,
                                       prm2, prm3, prm4, prm5, prm6);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns debit detail rows for one _TerceroId. ConsultarFacturasPorTercero below returns
        /// the same row type from a different procedure, so the compiler will not catch one being
        /// called in place of the other.
        /// </summary>
        public List<DetalleDebitosCuentaPorPagar> ConsultarFacturasDebitosPorTercero(int _Opcion, int _EstablecimientoId, int _TerceroId)
        {
            try
            {
                var servicio = new Servicios<DetalleDebitosCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_TerceroId", _TerceroId);

                return servicio.Select("spCuentasPorPagarConsultarDebitosPorTercero", prm1, prm2, prm3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same signature and row type as the method above but a different procedure. Pick between
        /// the two by the procedure each one runs.
        /// </summary>
        public List<DetalleDebitosCuentaPorPagar> ConsultarFacturasPorTercero(int _Opcion, int _EstablecimientoId, int _TerceroId)
        {
            try
            {
                var servicio = new Servicios<DetalleDebitosCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_TerceroId", _TerceroId);

                return servicio.Select("spCuentasPorPagarConsultarFacturasPorTercero", prm1, prm2, prm3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Credit detail rows for one _TerceroId, mapped to DetalleCreditosCuentaPorPagar instead
        /// of the debit row type.
        /// </summary>
        public List<DetalleCreditosCuentaPorPagar> ConsultarPagosCreditosPorTercero(int _Opcion, int _EstablecimientoId, int _TerceroId)
        {
            try
            {
                var servicio = new Servicios<DetalleCreditosCuentaPorPagar>();

                var prm1 = new MySqlParameter("_Opcion", _Opcion);
                var prm2 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm3 = new MySqlParameter("_TerceroId", _TerceroId);

                return servicio.Select("spCuentasPorPagarConsultarCreditosPorTercero", prm1, prm2, prm3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Balance as of a single _Fecha, returned as typed rows. The procedure name starts with
        /// rep like the DataSet reports, but the result is mapped through Servicios instead.
        /// </summary>
        public List<BalanceCuentasPorPagar> ConsultarBalancePorFecha(int _EstablecimientoId, DateTime _Fecha)
        {
            try
            {
                var servicio = new Servicios<BalanceCuentasPorPagar>();

                var prm1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm2 = new MySqlParameter("_Fecha", _Fecha);

                return servicio.Select("repCuentasPorPagarBalancePorFecha", prm1, prm2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike ConsultarBalancePorFecha, this takes a date range and returns one decimal, read
        /// through ExecuteScalarDecimal rather than as rows.
        /// </summary>
        public decimal ConsultarBalancePorRangoFecha(int _EstablecimientoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var servicio = new Servicios<BalanceCuentasPorPagar>();

                var prm1 = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                var prm2 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var prm3 = new MySqlParameter("_FechaHasta", _FechaHasta);

                return BaseDatos.Get().ExecuteScalarDecimal("spCuentasPorPagarBalancePorRangoFechas", prm1, prm2, prm3);


            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Maintenance call: _Anio is bound to the procedure parameter _Ejercicio and _Mes to
        /// _Periodo, so the C# names differ from the bound names. It runs through Servicios.Execute
        /// and returns nothing to the caller.
        /// </summary>
        public void CorregirSaldos(int _Anio, int _Mes)
        {
            try
            {
                var servicio = new Servicios<BaseDato>();

                var prm1 = new MySqlParameter("_Ejercicio", _Anio);
                var prm2 = new MySqlParameter("_Periodo", _Mes);

                servicio.Execute("spCuentasPorPagarCorregirSaldos", prm1, prm2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    

        /// <summary>
        /// Runs a reference-correction procedure for one period through Update with a single
        /// _Periodo parameter. It sits after the closing of the Metodos Públicos region but is
        /// public like the methods inside it.
        /// </summary>
        public void CorregirReferencia(int periodo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spCuentasPorPagarCorregirReferencia",
                    new MySqlParameter("_Periodo", periodo));
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
