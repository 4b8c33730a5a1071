/*
 * Each call turns its arguments into named MySqlParameter objects and hands them, with a routine
 * name string, to Servicios<T> (Select, Update or Insert) or to BaseDatos.Get() for scalar and
 * DataSet results. The class has no fields, so the one object reached through Get carries nothing
 * from one call to the next, and callers need no call order. Each method runs its work inside try
 * and turns any exception into a BaseDatosException built from the message alone. Queries return
 * lists typed as journal entities, voucher summaries or balance rows, exactly as the Servicios
 * call produced them.
 */
using System;
using System.Collections.Generic;

using Ixmezo;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Contabilidad
{
    /// <summary>
    /// Stateless gateway for journal-book data: every method builds its own Servicios or calls
    /// BaseDatos.Get() afresh, so concurrent callers share no mutable data through this class.
    /// </summary>
    public class LibroDiario
    {
        /// <summary>
        /// Private so that code outside the class cannot write new LibroDiario(); the only way in
        /// is Get.
        /// </summary>
        private LibroDiario() { }
        public static LibroDiario Get()
        {
            // Callers reach the object through Singleton<LibroDiario>.Instancia; since the class
            // holds no fields, which object comes back makes no difference to any method's result.
            return Singleton<LibroDiario>.Instancia;
        }
        /// <summary>
        /// Changes the document state of one entry by sending just the entry id and the new state
        /// id; no check on either value is made here, so zero or negative ids go straight to the
        /// routine.
        /// </summary>
        public void ModificarEstado(int _LibroDiarioId, int _EstadoDocumentoId)
        {
            try
            {
                // No entity object is passed to Update, only parameters, so the type argument
                // OtrosIngresos only picks which closed Servicios<T> type runs the call.
                Servicios<OtrosIngresos> s = new Servicios<OtrosIngresos>();
                // The name strings, not the C# variable names, are what reach the database, so
                // renaming a variable is harmless but changing "_LibroDiarioId" changes what the
                // routine receives.
                MySqlParameter _LibroDiarioParameter = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter _EstadoDocumentoParameter = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                s.Update("spLibroDiarioModificarEstadoDocumento", _LibroDiarioParameter, _EstadoDocumentoParameter);
            }
            catch (Exception ex)
            {
                // Only ex.Message is handed to the new exception; this call does not attach the
                // original exception, so its type and stack trace are not carried upward.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Replaces the reference text of one entry; the string is passed as given, with no
        /// trimming or length check on this side.
        /// </summary>
        public void ModificarReferencia(int _LibroDiarioId,  string _Referencia)
        {
            try
            {
                // Here the Servicios type argument is Compra; as in the other update-only methods,
                // no entity is passed, only the two parameters.
                Servicios<Compra> s = new Servicios<Compra>();
                MySqlParameter _LibroDiarioParameter = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter _ReferenciaParameter = new MySqlParameter("_Referencia", _Referencia);
                s.Update("spLibroDiarioModificarReferencia", _LibroDiarioParameter, _ReferenciaParameter);
            }
            catch (Exception ex)
            {
                // Same wrapping as every other method: callers see a BaseDatosException whatever
                // failed, whether connection, routine or parameter conversion.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Moves one entry to another process id; both values are plain ints and are not validated
        /// here.
        /// </summary>
        public void ModificarProceso(int _LibroDiarioId,  int _ProcesoId)
        {
            try
            {
                Servicios<OtrosIngresos> s = new Servicios<OtrosIngresos>();
                MySqlParameter _LibroDiarioParameter = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter _ProcesoIdParameter = new MySqlParameter("_ProcesoId", _ProcesoId);
                s.Update("spLibroDiarioModificarProceso", _LibroDiarioParameter, _ProcesoIdParameter);
            }
            catch (Exception ex)
            {
                // The message text is the only detail of the underlying failure that survives.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Renumbers the document of an entry using point of emission, authorization text, series
        /// and the number within its voucher type; all five values go in one Update call.
        /// </summary>
        public void ModificarNumeroDocumento(int _LibroDiarioId, int _PuntoEmisionId, string _Autorizacion, string _Serie, int _NumeroTipoComprobante)
        {
            try
            {
                Servicios<Entidades.Documento> s = new Servicios<Entidades.Documento>();
                MySqlParameter _LibroDiarioIdParameter = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                // Variable name lacks the underscore, but the name string "_PuntoEmisionId" is
                // what is sent.
                MySqlParameter PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _Autorizacionparameter = new MySqlParameter("_Autorizacion", _Autorizacion);
                MySqlParameter _Serieparameter = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _NumerTipoparameter = new MySqlParameter("_NumeroTipoComprobante", _NumeroTipoComprobante);
                // The parameters are listed in the same order as the method's arguments: entry,
                // point of emission, authorization, series, number per voucher type.
                s.Update("spLibroDiarioModificarNumeroDocumento", _LibroDiarioIdParameter, PuntoEmisionIdParameter, _Autorizacionparameter, _Serieparameter, _NumerTipoparameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Unlike ModificarNumeroDocumento, this one takes a diary voucher-type id and a plain
        /// number instead of an authorization string, and calls a different routine.
        /// </summary>
        public void ModificarNumeracionDocumento(int _LibroDiarioId, int _PuntoEmisionId, int _TipocomprobanteDiarioId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<OtrosIngresos> s = new Servicios<OtrosIngresos>();
                MySqlParameter _LibroDiarioIdParameter = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TipocomprobanteDiarioIdparameter = new MySqlParameter("_TipocomprobanteDiarioId", _TipocomprobanteDiarioId);
                MySqlParameter _Serieparameter = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _Numeroparameter = new MySqlParameter("_Numero", _Numero);
                // Five parameters in argument order; the series stays a string, so a value such as
                // "001" keeps its leading zeros.
                s.Update("spLibroDiarioModificarNumeracionDocumento", _LibroDiarioIdParameter, PuntoEmisionIdParameter, _TipocomprobanteDiarioIdparameter, _Serieparameter, _Numeroparameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Looks up by a single id but returns a list; how many rows come back, including none, is
        /// decided by the routine and passed through unchanged.
        /// </summary>
        public List<Entidades.LibroDiario> Consultar(int _LibroDiarioId)
        {
            try
            {
                Servicios<Entidades.LibroDiario> s = new Servicios<Entidades.LibroDiario>();
                MySqlParameter _LibroDiarioIdParameter = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                // The list produced by Select is returned as is, without filtering or sorting
                // here.
                List<Entidades.LibroDiario> l = s.Select("spLibroDiarioConsultar", _LibroDiarioIdParameter);
                return l;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Finds entries by establishment, series and number; for example (1, "001", 25) sends
        /// _EstablecimientoId=1, _Serie="001" and _Numero=25.
        /// </summary>
        public List<Entidades.LibroDiario> ConsultarPorNumero(int _EstablecimientoId, string _Serie, int _Numero)
        {
            try
            {
                // A fresh Servicios<Entidades.LibroDiario> per call, so nothing from earlier
                // queries is reused.
                Servicios<Entidades.LibroDiario> s = new Servicios<Entidades.LibroDiario>();
                MySqlParameter EstablecimientoIdParameter = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _SerieParameter = new MySqlParameter("_Serie", _Serie);
                MySqlParameter _NumeroParameter = new MySqlParameter("_Numero", _Numero);
                List<Entidades.LibroDiario> l = s.Select("spLibroDiarioConsultarPorNumero", EstablecimientoIdParameter, _SerieParameter, _NumeroParameter);
                return l;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Narrows the search by establishment, fiscal year, diary voucher type, series and the
        /// number within that voucher type, five filters in one routine call.
        /// </summary>
        public List<Entidades.LibroDiario> ConsultarPorNumeroTipoComprobante( int _EstablecimientoId,  int _EjercicioContable, int _TipoComprobanteDiarioId,  string _Serie,  int _NumeroTipoComprobante)
        {
            try
            {
                Servicios<Entidades.LibroDiario> s = new Servicios<Entidades.LibroDiario>();
                MySqlParameter _EstablecimientoIdParameter = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _EjercicioContableParameter = new MySqlParameter("_EjercicioContable", _EjercicioContable);
                MySqlParameter _TipoComprobanteDiarioIdParameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _SerieParameter = new MySqlParameter("_Serie", _Serie);
                // The variable is called _NumeroParameter, but the value travels under the name
                // "_NumeroTipoComprobante".
                MySqlParameter _NumeroParameter = new MySqlParameter("_NumeroTipoComprobante", _NumeroTipoComprobante);
                List<Entidades.LibroDiario> l =
                    s.Select("spLibroDiarioConsultarPorNumeroTipoComprobante", _EstablecimientoIdParameter, _EjercicioContableParameter, _TipoComprobanteDiarioIdParameter, _SerieParameter, _NumeroParameter);
                return l;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// The DateTime is sent whole, time of day included; any cut to the date alone is left to
        /// the routine.
        /// </summary>
        public List<Entidades.LibroDiario> ConsultarPorFechaPorTipoComprobanteDiario(int _EstablecimientoId,  int _TipoComprobanteDiarioId,  DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.LibroDiario> s = new Servicios<Entidades.LibroDiario>();
                MySqlParameter _EstablecimientoIdParameter = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _TipoComprobanteDiarioIdParameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _FechaEmisionParameter = new MySqlParameter("_FechaEmision", _FechaEmision);
                // Three filters in the order establishment, voucher type, emission date.
                List<Entidades.LibroDiario> l = s.Select("spLibroDiarioConsultarPorFechaPorTipoComprobanteDiario", _EstablecimientoIdParameter, _TipoComprobanteDiarioIdParameter, _FechaEmisionParameter);
                return l;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Asks for the highest numbering for one establishment, accounting period and voucher
        /// type; unlike the list queries it goes straight to BaseDatos and gets back a single
        /// integer.
        /// </summary>
        public int ConsultarMaximarNumeracionPorTipoComprobante(int _EstablecimientoId, int _PeriodoContableId,  int _TipoComprobanteDiarioId)
        {
            try
            {
                MySqlParameter _EstablecimientoIdParameter = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter _PeriodoContableIdParameter = new MySqlParameter("_PeriodoContableId",  _PeriodoContableId);
                MySqlParameter _TipoComprobanteDiarioIdParameter = new MySqlParameter("_TipoComprobanteDiarioId",  _TipoComprobanteDiarioId);
                // ExecuteScalarInteger's result is returned unchanged; what it yields when the
                // period has no entries yet is decided outside this class.
                return BaseDatos.Get().ExecuteScalarInteger("spLibroDiarioConsultarMaximaNumeracionPorTipoComprobante", _EstablecimientoIdParameter, _PeriodoContableIdParameter,  _TipoComprobanteDiarioIdParameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Inserts a new entry: fifteen values are read from the entity's properties into
        /// parameters, and the entity itself is also handed to Insert.
        /// </summary>
        public int Agregar(Entidades.LibroDiario libroDiario)
        {
            try
            {
                Servicios<Entidades.LibroDiario> s = new Servicios<Entidades.LibroDiario>();
                // Each parameter copies one property at this moment, so changes to libroDiario
                // after this point do not affect the values sent.
                MySqlParameter _PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", libroDiario.PuntoEmisionId);
                MySqlParameter _TipoComprobanteDiarioId = new MySqlParameter("_TipoComprobanteDiarioId", libroDiario.TipoComprobanteDiarioId);
                MySqlParameter _ProcesoIdParameter = new MySqlParameter("_ProcesoId", libroDiario.ProcesoId);
                MySqlParameter _EstadoDocumentoIdParameter = new MySqlParameter("_EstadoDocumentoId", libroDiario.EstadoDocumentoId);
                MySqlParameter _DocumentoId = new MySqlParameter("_TipoComprobanteDiarioId", libroDiario.DocumentoId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", libroDiario.FechaEmision);
                MySqlParameter _SerieParameter = new MySqlParameter("_Serie", libroDiario.Serie);
                MySqlParameter _Numero = new MySqlParameter("_Numero", libroDiario.Numero);
                MySqlParameter _NumeroTipoComprobante = new MySqlParameter("_NumeroComprobante)", libroDiario.NumeroTipoComprobante);
                MySqlParameter _Secuencia = new MySqlParameter("_Secuencia", libroDiario.Secuencia);
                MySqlParameter _Referencia = new MySqlParameter("_Referencia", libroDiario.Referencia);
                // Debe and Haber go as separate parameters; no check here that either is
                // non-negative or that the two balance.
                MySqlParameter _Debe = new MySqlParameter("_Debe", libroDiario.Debe);
                MySqlParameter _Haber = new MySqlParameter("_Haber", libroDiario.Haber);
                MySqlParameter _Concepto = new MySqlParameter("_Concepto", libroDiario.Concepto);
                MySqlParameter _Notas = new MySqlParameter("_Notas", libroDiario.Notas);
                // The integer Insert yields is returned to the caller unchanged.
                Int32 i = s.Insert("spLibroDiarioAgregar", libroDiario, _PuntoEmisionIdParameter, _TipoComprobanteDiarioId, _ProcesoIdParameter, _EstadoDocumentoIdParameter, _DocumentoId, _FechaEmision, _SerieParameter, _Numero, _NumeroTipoComprobante, _Secuencia, _Referencia, _Debe, _Haber, _Concepto, _Notas);
                return i;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Updates an existing entry but sends only id, emission date, debit, credit, concept,
        /// reference and notes; series, numbers, state and process are not sent by this call and go
        /// through the dedicated methods above.
        /// </summary>
        public void Modificar(Entidades.LibroDiario libroDiario)
        {
            try
            {
                Servicios<Entidades.LibroDiario> s = new Servicios<Entidades.LibroDiario>();
                MySqlParameter _LibroDiarioIdParameter = new MySqlParameter("_LibroDiarioId", libroDiario.LibroDiarioId);
                MySqlParameter _FechaEmisionParameter = new MySqlParameter("_FechaEmision", libroDiario.FechaEmision);
                MySqlParameter _Debe = new MySqlParameter("_Debe", libroDiario.Debe);
                MySqlParameter _Haber = new MySqlParameter("_Haber", libroDiario.Haber);
                MySqlParameter _Concepto = new MySqlParameter("_Concepto", libroDiario.Concepto);
                MySqlParameter _Referencia = new MySqlParameter("_Referencia", libroDiario.Referencia);
                MySqlParameter _NotasParameter = new MySqlParameter("_Notas", libroDiario.Notas);
                // As in Agregar, the entity is passed alongside the explicit parameters.
                s.Update("spLibroDiarioModificar", libroDiario, _LibroDiarioIdParameter, _FechaEmisionParameter, _Debe, _Haber, _Concepto, _Referencia, _NotasParameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Changes only the emission date of one entry, with the full DateTime as given.
        /// </summary>
        public void ModificarFechaEmision(int _LibroDiarioId, DateTime _FechaEmision)
        {
            try 
	        {
                Servicios<Entidades.LibroDiario> s = new Servicios<Entidades.LibroDiario>();
                MySqlParameter _LibroDiarioIdParameter = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
                MySqlParameter _FechaEmisionParameter = new MySqlParameter("_FechaEmision", _FechaEmision);
                s.Update("spLibroDiarioModificarFechaEmision", _LibroDiarioIdParameter, _FechaEmisionParameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Voucher summaries for one point of emission and voucher type whose numbers lie between
        /// _NumeroDesde and _NumeroHasta; whether the ends are inclusive is up to the routine.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobantePorTipo(int _PuntoEmisionId, int _TipoComprobanteDiarioId,  int _NumeroDesde,  int _NumeroHasta)
        {
            try
            {
                // Results are typed as Clases.ComprobantesLibroDiario, a summary shape distinct
                // from the journal entity.
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _PuntoEmisionIdparameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TipoComprobanteDiarioIdparameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _NumeroDesdeparameter = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaparameter = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                // No check that _NumeroDesde is not greater than _NumeroHasta; a reversed range,
                // such as 50 to 10, is sent as is.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesPorNumeroTipoPorTipo", _PuntoEmisionIdparameter, _TipoComprobanteDiarioIdparameter, _NumeroDesdeparameter, _NumeroHastaparameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Same filter as the number-range query, but bounded by two dates instead of two numbers.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorFechaPorTipo(int _PuntoEmisionId, int _TipoComprobanteDiarioId,  DateTime _FechaDesde,  DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                 MySqlParameter _PuntoEmisionIdparameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TipoComprobanteDiarioIdparameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _FechaDesdeparameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaparameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                // Dates go out with their time parts, so a _FechaHasta at midnight may bound the
                // last day differently than expected, depending on the routine.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesPorFechaPorTipo", _PuntoEmisionIdparameter, _TipoComprobanteDiarioIdparameter, _FechaDesdeparameter, _FechaHastaparameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Adds a document-state filter to the number-range query by voucher type, making five
        /// parameters.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobantePorTipo(int _PuntoEmisionId, int _TipoComprobanteDiarioId, int _NumeroDesde, int _NumeroHasta , int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                
                MySqlParameter _PuntoEmisionIdparameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TipoComprobanteDiarioIdparameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _NumeroDesdeparameter = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaparameter = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _EstadoDocumentoIdparameter = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                // The routine name shortens the method name ("PorEstadoPorNumeroTipoPorTipo"); the
                // string must match the routine exactly.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipoPorTipo", _PuntoEmisionIdparameter, _TipoComprobanteDiarioIdparameter, _NumeroDesdeparameter, _NumeroHastaparameter, _EstadoDocumentoIdparameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range counterpart of the previous method, again filtered by document state.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorFechaPorTipo(int _PuntoEmisionId, int _TipoComprobanteDiarioId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _TipoComprobanteDiarioIdParameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _FechaDesdeParameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _EstadoDocumentoIdParameter = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                List<Clases.ComprobantesLibroDiario> lista =
                    clase.Select("spLibroDiarioConsultarComprobantesPorEstadoPorFechaPorTipo", _PuntoEmisionIdParameter, _TipoComprobanteDiarioIdParameter, _FechaDesdeParameter, _FechaHastaParameter, _EstadoDocumentoIdParameter);

                // Whatever list Select produced is returned, empty or not.
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Number range for one point of emission without any voucher-type filter, unlike
        /// ConsultarComprobantesPorNumeroTipoComprobantePorTipo.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorNumeroTipoComprobante( int _PuntoEmisionId,  int _NumeroDesde,  int _NumeroHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _PuntoEmisionIdparameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _NumeroDesdeparameter = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaparameter = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                // Three parameters only: point of emission and the two range ends.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesPorNumeroTipo", _PuntoEmisionIdparameter, _NumeroDesdeparameter, _NumeroHastaparameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Account balances as of one date, returned as BalanceGeneral rows; note the routine name
        /// starts with "rep" rather than "spLibroDiario".
        /// </summary>
        public List<BalanceGeneral> ConsultarSaldosCuentasContables(DateTime _Fecha)
        {
            try
            {
                Servicios<Clases.BalanceGeneral> clase = new Servicios<Clases.BalanceGeneral>();
                MySqlParameter _Fechaparameter = new MySqlParameter("_Fecha", _Fecha);
                // Only the date is sent, so the result is not limited to any point of emission by
                // this call.
                List<Clases.BalanceGeneral> lista = clase.Select("repContabilidadConsultarSaldosCuentasContables", _Fechaparameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range query for one point of emission across all voucher types.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _FechaDesdeParameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                // Parameters in order: point of emission, start date, end date.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesPorFecha", _PuntoEmisionIdParameter, _FechaDesdeParameter, _FechaHastaParameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Number range for one point of emission, filtered by document state but not by voucher
        /// type.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorNumeroTipoComprobante( int _PuntoEmisionId,  int _NumeroDesde,  int _NumeroHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _NumeroDesdeParameter = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter _NumeroHastaParameter = new MySqlParameter("_NumeroHasta", _NumeroHasta);
                MySqlParameter _EstadoDocumentoIdParameter = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                // Four parameters; the routine name string differs from the method name, so both
                // must be kept in step when renaming.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesPorEstadoPorNumeroTipo", _PuntoEmisionIdParameter, _NumeroDesdeParameter, _NumeroHastaParameter, _EstadoDocumentoIdParameter);

                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Date-range version of the previous query, again filtered by state but not by voucher
        /// type.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesPorEstadoDocumentoPorFecha(int _PuntoEmisionId, DateTime _FechaDesde, DateTime _FechaHasta, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _FechaDesdeParameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                MySqlParameter _EstadoDocumentoIdParameter = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                // Result is returned directly from Select.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesPorEstadoPorFecha", _PuntoEmisionIdParameter, _FechaDesdeParameter, _FechaHastaParameter, _EstadoDocumentoIdParameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Journal entities for one point of emission and process on a given date; unlike the
        /// voucher-summary queries it returns full Entidades.LibroDiario rows.
        /// </summary>
        public List<Entidades.LibroDiario> ConsultarPorProcesoPorFecha(int _PuntoEmisionId, int _ProcesoId, DateTime _Fecha)
        {
            try
            {
                Servicios<Entidades.LibroDiario> clase = new Servicios<Entidades.LibroDiario>();
                MySqlParameter _PuntoEmisionIdParameter = new MySqlParameter("_PuntoEmisionId", _PuntoEmisionId);
                MySqlParameter _ProcesoIdParameter = new MySqlParameter("_ProcesoId", _ProcesoId);
                MySqlParameter _FechaParameter = new MySqlParameter("_Fecha", _Fecha);
                // Three filters: point of emission, process id, date.
                List<Entidades.LibroDiario> lista = clase.Select("spLibroDiarioConsultarPorProcesoPorFecha", _PuntoEmisionIdParameter, _ProcesoIdParameter, _FechaParameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Vouchers of one type within a date range that the routine classes as posted to the
        /// ledger; there is no point-of-emission filter here.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesMayorizadosPorTipoPorFecha(int _TipoComprobanteDiarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _TipoComprobanteDiarioIdParameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _FechaDesdeParameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                // Paired with the NoMayorizados query below: both take the same three arguments
                // and differ only in the routine name.
                List<Clases.ComprobantesLibroDiario> lista = clase.Select("spLibroDiarioConsultarComprobantesMayorizadosPorTipoPorFecha", _TipoComprobanteDiarioIdParameter, _FechaDesdeParameter, _FechaHastaParameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Companion of the posted query: same voucher type and date range, but calls the routine
        /// for vouchers not yet posted.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesNoMayorizadosPorTipoPorFecha(int _TipoComprobanteDiarioId,  DateTime _FechaDesde,  DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                 MySqlParameter _TipoComprobanteDiarioIdParameter = new MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
                MySqlParameter _FechaDesdeParameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                List<Clases.ComprobantesLibroDiario> lista =
                    clase.Select("spLibroDiarioConsultarComprobantesNoMayorizadosPorTipoPorFecha", _TipoComprobanteDiarioIdParameter, _FechaDesdeParameter, _FechaHastaParameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Posted vouchers of every type between two dates; only the two dates are sent.
        /// </summary>
        public List<ComprobantesLibroDiario> ConsultarComprobantesMayorizadosPorFecha(DateTime _FechaDesde,  DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                    MySqlParameter _FechaDesdeParameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                    MySqlParameter _FechaHastaParameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                List<Clases.ComprobantesLibroDiario> lista =
                    clase.Select("spLibroDiarioConsultarComprobantesMayorizadosPorFecha", _FechaDesdeParameter, _FechaHastaParameter);
                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Not-yet-posted vouchers of every type between two dates, the counterpart of
        /// ConsultarComprobantesMayorizadosPorFecha.
        /// </summary>
        public  List<ComprobantesLibroDiario> ConsultarComprobantesNoMayorizadosPorFecha(DateTime _FechaDesde,  DateTime _FechaHasta)
        {
            try
            {
                Servicios<Clases.ComprobantesLibroDiario> clase = new Servicios<Clases.ComprobantesLibroDiario>();
                MySqlParameter _FechaDesdeParameter = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter _FechaHastaParameter = new MySqlParameter("_FechaHasta", _FechaHasta);
                List<Clases.ComprobantesLibroDiario> lista =
                    clase.Select("spLibroDiarioConsultarComprobantesNoMayorizadosPorFecha", _FechaDesdeParameter, _FechaHastaParameter);

                return lista;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// The balance-sheet accounts (balance) or the income and expense accounts with their
        /// balance at the end of each month of a fiscal year and the change of each month.
        /// </summary>
        public List<BalanceGeneral> ConsultarSaldosAcumulados(int _Ejercicio, bool _Balance)
        {
            try
            {
                // A BalanceGeneral list, the same row type ConsultarSaldosCuentasContables uses.
                Servicios<Clases.BalanceGeneral> clase = new Servicios<Clases.BalanceGeneral>();
                MySqlParameter _EjercicioParameter = new MySqlParameter("_Ejercicio", _Ejercicio);
                // The flag is sent as an integer: true becomes 1 and false becomes 0, so
                // ConsultarSaldosAcumulados(2023, true) sends _Ejercicio=2023 and _Balance=1.
                MySqlParameter _BalanceParameter = new MySqlParameter("_Balance", _Balance ? 1 : 0);
                // Returns the Select result directly, without a local variable.
                return clase.Select("spLibroDiarioConsultarSaldosAcumulados", _EjercicioParameter, _BalanceParameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    

        /// <summary>
        /// Takes no arguments and returns a DataSet rather than a typed list, straight from
        /// BaseDatos.
        /// </summary>
        public System.Data.DataSet Exportar()
        {
            try
            {
                // The routine name and the two further strings are passed to ExecuteQueryDataSet
                // unchanged; the DataSet comes back as built there.
                return BaseDatos.Get().ExecuteQueryDataSet("spLibroDiarioExportar", "comprobantesDiario", "comprobanteDiario");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends one account line of a voucher per call, together with its header fields; a voucher
        /// with a debit of 100 on one account and a credit of 100 on another takes two calls that
        /// repeat serie, numero, fechaEmision, concepto and referencia and differ in account code,
        /// detail concept, debe and haber.
        /// </summary>
        public void Importar(string serie, int numero, DateTime fechaEmision, string concepto, string referencia, string codigoCuentaContable, string conceptoDetalle, decimal debe, decimal haber)
        {
            try
            {
                // Parameters are built inline in the Update call, in the order series, number,
                // date, concept, reference, account code, detail concept, debit, credit.
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                servicios.Update("spLibroDiarioImportar", new MySqlParameter("_Serie", serie), new MySqlParameter("_Numero", numero),
                    new MySqlParameter("_FechaEmision", fechaEmision), new MySqlParameter("_Concepto", concepto), new MySqlParameter("_Referencia", referencia),
                    new MySqlParameter("_CodigoCuentaContable", codigoCuentaContable), new MySqlParameter("_ConceptoDetalle", conceptoDetalle),
                    new MySqlParameter("_Debe", debe), new MySqlParameter("_Haber", haber));
            }
            catch (Exception ex)
            {
                // As elsewhere, a failure on any line surfaces as a BaseDatosException; earlier
                // calls for the same voucher are not undone by this method.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
