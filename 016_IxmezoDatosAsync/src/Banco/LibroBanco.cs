/*
 * Gives the rest of the program one object for reading and writing bank-book entries,
 * reconciliation rows, accounting rows and account balances in a MySQL database through stored
 * procedures. Every public method follows the same path: it wraps each argument in a
 * MySqlParameter, hands the procedure name and parameters to a new Servicios<T> (or, once, to
 * BaseDatos), and returns the mapped rows or nothing. The class keeps no fields, so calls share no
 * state and need no set order beyond what the database itself expects. Any exception raised along
 * the way is turned into a BaseDatosException that carries only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Clases;
using SaldoCuentaCorriente = Ixmezo.Clases.SaldoCuentaCorriente;

namespace Ixmezo.Datos.Async.Banco
{
    /// <summary>
    /// Holds no fields; each method builds its own Servicios instance and parameters, so one call
    /// leaves nothing behind for the next.
    /// </summary>
    public class LibroBanco
    {
        /// <summary>
        /// The constructor is private, so code outside the class cannot use new and has to go
        /// through Get.
        /// </summary>
        private LibroBanco()
	    {
	    }

        /// <summary>
        /// Returns whatever Singleton&lt;LibroBanco&gt;.Instancia holds; how and when that instance
        /// is created is decided inside Singleton, not here.
        /// </summary>
        public static LibroBanco Get()
        {
            return Singleton<LibroBanco>.Instancia;
        }

        /// <summary>
        /// Looks up entries by their id through spLibroBancoConsultar and returns the rows mapped
        /// to the entity type; an id that matches nothing yields whatever Servicios.Select gives
        /// for an empty result.
        /// </summary>
        public List<Ixmezo.Entidades.LibroBanco> Consultar(int _LibroBancoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.LibroBanco> Servicio = new Servicios<Ixmezo.Entidades.LibroBanco>();

                // The string "_LibroBancoId" is what binds this value to the procedure, not the C#
                // variable name, so renaming the procedure parameter without changing this string
                // breaks the call.
                MySqlParameter pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);

                return Servicio.Select("spLibroBancoConsultar", pLibroBancoId);
            }
            catch (Exception e)
            {
                // Only e.Message is passed on, so callers catching BaseDatosException lose the
                // original exception type and stack trace; the same holds in every method below.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Inserts a new entry by sending 21 named values to spLibroBancoAgregar along with the
        /// entity, and returns the int produced by Servicios.Insert.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.LibroBanco libroBanco)
        {
            try
            {
                Servicios<Ixmezo.Entidades.LibroBanco> Servicio = new Servicios<Ixmezo.Entidades.LibroBanco>();

                // The parameter names here must match the procedure's own parameter names exactly,
                // spelling included, because the names are what link each value to its slot.
                MySqlParameter pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", libroBanco.PuntoEmisionId);
                MySqlParameter pPeridoContableId = new MySqlParameter("_PeridoContableId", libroBanco.PeriodoContableId);
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", libroBanco.CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", libroBanco.DocumentoId);
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", libroBanco.TerceroId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", libroBanco.EstadoDocumentoId);
                MySqlParameter pUsuarioId = new MySqlParameter("_UsuarioId", libroBanco.UsuarioId);
                MySqlParameter pNumero = new MySqlParameter("_Numero", libroBanco.Numero);
                MySqlParameter pConcepto = new MySqlParameter("_Concepto", libroBanco.Concepto);
                MySqlParameter pReferencia = new MySqlParameter("_Referencia", libroBanco.Referencia);
                // Debe and Haber travel as two separate values; this method does not check or
                // combine them, so any rule between them is left to the procedure.
                MySqlParameter pDebe = new MySqlParameter("_Debe", libroBanco.Debe);
                MySqlParameter pHaber = new MySqlParameter("_Haber", libroBanco.Haber);
                MySqlParameter pNumeroDocumento = new MySqlParameter("_NumeroDocumento", libroBanco.NumeroDocumento);
                MySqlParameter pCiudadCheque = new MySqlParameter("_CiudadCheque", libroBanco.CiudadCheque);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", libroBanco.FechaEmision);
                MySqlParameter pMontoLetras = new MySqlParameter("_MontoLetras", libroBanco.MontoLetras);
                // The three amounts for cash, cheques and vouchers are sent along with Monto, but
                // nothing here checks that they add up to it.
                MySqlParameter pMontoEfectivo = new MySqlParameter("_MontoEfectivo", libroBanco.MontoEfectivo);
                MySqlParameter pMontoCheques = new MySqlParameter("_MontoCheques", libroBanco.MontoCheques);
                MySqlParameter pMontoVouchers = new MySqlParameter("_MontoVouchers", libroBanco.MontoVouchers);
                MySqlParameter pMonto = new MySqlParameter("_Monto", libroBanco.Monto);
                MySqlParameter pNotas = new MySqlParameter("_Notas", libroBanco.Notas);

                // Parameter order in this call does not have to follow the procedure's order,
                // since each MySqlParameter carries its name.
                return Servicio.Insert("spLibroBancoAgregar", libroBanco, pPuntoEmisionId, pPeridoContableId, pCuentaCorrienteId, pDocumentoId, pTerceroId, pEstadoDocumentoId, pUsuarioId, pNumero, pConcepto, pReferencia, pDebe, pHaber, pNumeroDocumento,
                    pCiudadCheque, pFechaEmision, pMontoLetras, pMontoEfectivo, pMontoCheques, pMontoVouchers, pMonto, pNotas);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Updates an existing entry through spLibroBancoModificar, identified by
        /// libroBanco.LibroBancoId. Only 14 values are sent: PuntoEmisionId, DocumentoId,
        /// UsuarioId, Numero, the cash, cheque and voucher amounts, and Notas are not passed, so
        /// this call cannot change them.
        /// </summary>
        public void Modificar(Ixmezo.Entidades.LibroBanco libroBanco)
        {
            try
            {
                Servicios<Ixmezo.Entidades.LibroBanco> Servicio = new Servicios<Ixmezo.Entidades.LibroBanco>();

                // LibroBancoId selects the row to change, so it must already be set on the entity
                // before calling.
                MySqlParameter pLibroBancoId = new MySqlParameter("_LibroBancoId", libroBanco.LibroBancoId);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", libroBanco.PeriodoContableId);
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", libroBanco.CuentaCorrienteId);
                MySqlParameter pTerceroId = new MySqlParameter("_TerceroId", libroBanco.TerceroId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", libroBanco.EstadoDocumentoId);
                MySqlParameter pConcepto = new MySqlParameter("_Concepto", libroBanco.Concepto);
                MySqlParameter pReferencia = new MySqlParameter("_Referencia", libroBanco.Referencia);
                MySqlParameter pDebe = new MySqlParameter("_Debe", libroBanco.Debe);
                MySqlParameter pHaber = new MySqlParameter("_Haber", libroBanco.Haber);
                MySqlParameter pNumeroDocumento = new MySqlParameter("_NumeroDocumento", libroBanco.NumeroDocumento);
                MySqlParameter pCiudadCheque = new MySqlParameter("_CiudadCheque", libroBanco.CiudadCheque);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", libroBanco.FechaEmision);
                MySqlParameter pMontoLetras = new MySqlParameter("_MontoLetras", libroBanco.MontoLetras);
                MySqlParameter pMonto = new MySqlParameter("_Monto", libroBanco.Monto);

                // Uses Update, which returns nothing here, so callers get no row count or
                // confirmation beyond the absence of an exception.
                Servicio.Update("spLibroBancoModificar", libroBanco, pLibroBancoId, pPeriodoContableId, pCuentaCorrienteId, pTerceroId, pEstadoDocumentoId, pConcepto, pReferencia, pDebe, pHaber, pNumeroDocumento,
                    pCiudadCheque, pFechaEmision, pMontoLetras, pMonto);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Changes only the document state of one entry through
        /// spLibroBancoModificarEstadoDocumento, leaving every other column to the procedure's own
        /// logic.
        /// </summary>
        public void ModificarEstado(int _LibroBancoId, int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Compra> Servicio = new Servicios<Ixmezo.Entidades.Compra>();

                MySqlParameter pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);

                // This overload of Update is given only the procedure name and parameters, with no
                // entity, because only the id and the new state are needed.
                Servicio.Update("spLibroBancoModificarEstadoDocumento", pLibroBancoId, pEstadoDocumentoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sets the reconciliation flag and reconciliation date of one entry through
        /// spLibroBancoModificarConciliado; both values are sent exactly as given, with no check on
        /// the flag's range.
        /// </summary>
        public void ModificarConciliado(int _LibroBancoId, int _Conciliado, DateTime _FechaConciliacion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Compra> Servicio = new Servicios<Ixmezo.Entidades.Compra>();

                MySqlParameter pLibroBancoId = new MySqlParameter("_LibroBancoId", _LibroBancoId);
                MySqlParameter pConciliado = new MySqlParameter("_Conciliado", _Conciliado);
                MySqlParameter pFechaConciliacion = new MySqlParameter("_FechaConciliacion", _FechaConciliacion);

                // The date is sent as a full DateTime, so any time-of-day part reaches the
                // procedure as well.
                Servicio.Update("spLibroBancoModificarConciliado", pLibroBancoId, pConciliado, pFechaConciliacion);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Finds entries by establishment, document type, series and number through
        /// spLibroBancoConsultarPorNumero; the series is a string and the number an int.
        /// </summary>
        public List<Ixmezo.Entidades.LibroBanco> ConsultarPorNumero(int _EstablecimientoId, int _DocumentoId, string _Serie, int _Numero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.LibroBanco> Servicio = new Servicios<Ixmezo.Entidades.LibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pSerie = new MySqlParameter("_Serie", _Serie);
                // The variable is called pNumeroDocumento but the parameter name sent is
                // "_Numero"; the string is what the procedure sees.
                MySqlParameter pNumeroDocumento = new MySqlParameter("_Numero", _Numero);

                return Servicio.Select("spLibroBancoConsultarPorNumero", pEstablecimientoId, pDocumentoId, pSerie, pNumeroDocumento);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Finds entries by establishment, document type, bank account and a document number held
        /// as a string, through spLibroBancoConsultarPorNumeroDocumento.
        /// </summary>
        public List<Ixmezo.Entidades.LibroBanco> ConsultarPorNumeroDocumento(int _EstablecimientoId, int _DocumentoId, int _CuentaCorrienteId, string _NumeroDocumento)
        {
            try
            {
                Servicios<Ixmezo.Entidades.LibroBanco> Servicio = new Servicios<Ixmezo.Entidades.LibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                // Here the name sent is "_NumeroDocumento", unlike ConsultarPorNumero, so the two
                // lookups match against different procedure parameters.
                MySqlParameter pNumero = new MySqlParameter("_NumeroDocumento", _NumeroDocumento);

                return Servicio.Select("spLibroBancoConsultarPorNumeroDocumento", pEstablecimientoId, pDocumentoId, pCuentaCorrienteId, pNumero);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns ComprobantesLibroBanco rows for one bank account between two dates. This is the
        /// base case of a family of methods that each pick a different procedure for one
        /// combination of filters: date range, int number range or string document number,
        /// optionally narrowed by document type, state, or both.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorFecha(int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                // Whether the FechaDesde and FechaHasta bounds are inclusive is decided by the
                // procedure, not by this method.
                return Servicio.Select("spLibroBancoConsultarComprobantesPorFecha", pCuentaCorrienteId, pFechaDesde, pFechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same date-range query narrowed by document state; for example account 5, state 1, from
        /// the first to the last day of a month, goes to
        /// spLibroBancoConsultarComprobantesPorEstadoPorFecha.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorEstadoPorFecha(int _CuentaCorrienteId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorEstadoPorFecha", pCuentaCorrienteId, pEstadoDocumentoId, pFechaDesde, pFechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same date-range query narrowed by document type instead of state.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorDocumentoPorFecha(int _CuentaCorrienteId, int _DocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorDocumentoPorFecha", pCuentaCorrienteId, pDocumentoId, pFechaDesde, pFechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Narrows the date-range query by both document type and state; it is the most specific of
        /// the date-based variants.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorDocumentoPorEstadoPorFecha(int _CuentaCorrienteId, int _DocumentoId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter pFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter pFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorFecha", pCuentaCorrienteId, pDocumentoId, pEstadoDocumentoId, pFechaDesde, pFechaHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Filters one account's entries by an int number range, NumeroDesde to NumeroHasta;
        /// nothing here checks that Desde is not greater than Hasta.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorNumero(int _CuentaCorrienteId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter pNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                // A reversed range is passed through unchanged, so what it returns depends only on
                // the procedure.
                return Servicio.Select("spLibroBancoConsultarComprobantesPorNumero", pCuentaCorrienteId, pNumeroDesde, pNumeroHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Filters by a single document number given as a string rather than by a range; the value
        /// is sent under the name "_Numero".
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorNumeroDocumento(int _CuentaCorrienteId, string _Numero)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pNumero = new MySqlParameter("_Numero", _Numero);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorNumeroDocumento", pCuentaCorrienteId, pNumero);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Number-range query narrowed by document state.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorEstadoPorNumero(int _CuentaCorrienteId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter pNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter pNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorEstadoPorNumero", pCuentaCorrienteId, pEstadoDocumentoId, pNumeroDesde, pNumeroHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Single-document-number query narrowed by document state; the string is sent as
        /// "_Numero".
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorEstadoPorNumeroDocumento(int _CuentaCorrienteId, int _EstadoDocumentoId, string _Numero)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter pNumeroDocumento = new MySqlParameter("_Numero", _Numero);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorEstadoPorNumeroDocumento", pCuentaCorrienteId, pEstadoDocumentoId, pNumeroDocumento);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Number-range query narrowed by document type.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorDocumentoPorNumero(int _CuentaCorrienteId, int _DocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter pNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorDocumentoPorNumero", pCuentaCorrienteId, pDocumentoId, pNumeroDesde, pNumeroHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Single-document-number query narrowed by document type.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorDocumentoPorNumeroDocumento(int _CuentaCorrienteId, int _DocumentoId, string _Numero)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pNumeroDocumento = new MySqlParameter("_Numero", _Numero);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorDocumentoPorNumeroDocumento", pCuentaCorrienteId, pDocumentoId, pNumeroDocumento);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Single-document-number query narrowed by both document type and state.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorDocumentoPorEstadoPorNumeroDocumento(int _CuentaCorrienteId, int _DocumentoId, int _EstadoDocumentoId, string _Numero)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter pNumeroDocumento = new MySqlParameter("_Numero", _Numero);

                // The procedure name ends in "PorNumDoc", shorter than the method name, so a
                // search for the full method name will not find this procedure.
                return Servicio.Select("spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumDoc", pCuentaCorrienteId, pDocumentoId, pEstadoDocumentoId, pNumeroDocumento);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Number-range query narrowed by both document type and state; with the other variants it
        /// completes the type-and-state filters for dates, ranges and single numbers.
        /// </summary>
        public List<ComprobantesLibroBanco> ConsultarComprobantesPorDocumentoPorEstadoPorNumero(int _CuentaCorrienteId, int _DocumentoId, int _EstadoDocumentoId, int _NumeroDesde, int _NumeroHasta)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                MySqlParameter pNumeroDesde = new MySqlParameter("_NumeroDesde", _NumeroDesde);
                MySqlParameter pNumeroHasta = new MySqlParameter("_NumeroHasta", _NumeroHasta);

                return Servicio.Select("spLibroBancoConsultarComprobantesPorDocumentoPorEstadoPorNumero", pCuentaCorrienteId, pDocumentoId, pEstadoDocumentoId, pNumeroDesde, pNumeroHasta);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns one decimal instead of a list, going through
        /// BaseDatos.Get().ExecuteScalarDecimal with no Servicios instance.
        /// </summary>
        public decimal ConsultarMontoOperacionesTransitoPorCuentaCorriente(int _CuentaCorrienteId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);

                // The name starts with "ft" rather than "sp", and only the account id is sent to
                // it.
                return BaseDatos.Get().ExecuteScalarDecimal("ftConsultarMontoOperacionesTransitoPorCuentaCorriente", pCuentaCorrienteId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Lists an account's entries for reconciliation within one accounting period and
        /// establishment, through spLibroBancoConciliacionConsultar.
        /// </summary>
        public List<ComprobantesLibroBanco> ConciliacionConsultar(int _EstablecimientoId, int _CuentaCorrienteId, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoConciliacionConsultar", pEstablecimientoId, pCuentaCorrienteId, pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reconciliation listing narrowed by a state value, which is sent under the name "_Estado"
        /// rather than "_EstadoDocumentoId" as in the Comprobantes queries.
        /// </summary>
        public List<ComprobantesLibroBanco> ConciliacionConsultarPorEstado(int _EstablecimientoId, int _CuentaCorrienteId, int _Estado, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorriente = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                // Because the name is "_Estado", this value binds to a different procedure
                // parameter than the one used by the ConsultarComprobantes...PorEstado methods.
                MySqlParameter pEstado = new MySqlParameter("_Estado", _Estado);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoConciliacionConsultarPorEstado", pEstablecimientoId, pCuentaCorriente, pEstado, pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reconciliation listing narrowed by document type within the period.
        /// </summary>
        public List<ComprobantesLibroBanco> ConciliacionConsultarPorDocumento(int _EstablecimientoId, int _CuentaCorrienteId, int _DocumentoId, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoConciliacionConsultarPorDocumento", pEstablecimientoId, pCuentaCorrienteId, pDocumentoId, pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reconciliation listing narrowed by both document type and "_Estado" within the period.
        /// </summary>
        public List<ComprobantesLibroBanco> ConciliacionConsultarPorDocumentoPorEstado(int _EstablecimientoId, int _CuentaCorrienteId, int _DocumentoId, int _Estado, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesLibroBanco> Servicio = new Servicios<ComprobantesLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorriente = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pEstado = new MySqlParameter("_Estado", _Estado);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoConciliacionConsultarPorDocumentoPorEstado", pEstablecimientoId, pCuentaCorriente, pDocumentoId, pEstado,pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Reads the reconciled balance of one account at a date through
        /// spLibroBancoConsultarSaldoConciliado; SaldoCuentaCorriente resolves to the Clases type
        /// through the using alias, not to any Entidades type of the same name.
        /// </summary>
        public List<SaldoCuentaCorriente> ConsultarSaldoConciliado(int _CuentaCorrienteId, DateTime _Fecha)
        {
            try
            {
                Servicios<SaldoCuentaCorriente> Servicio = new Servicios<SaldoCuentaCorriente>();

                MySqlParameter pCuentaCorriente = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pFecha = new MySqlParameter("_Fecha", _Fecha);

                return Servicio.Select("spLibroBancoConsultarSaldoConciliado", pCuentaCorriente, pFecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns ConciliacionBancaria rows for one account at a date, read from a procedure whose
        /// name starts with "rep" rather than "sp".
        /// </summary>
        public List<ConciliacionBancaria> ConsultarConciliacion(int _CuentaCorrienteId, DateTime _Fecha)
        {
            try
            {
                Servicios<ConciliacionBancaria> Servicio = new Servicios<ConciliacionBancaria>();

                MySqlParameter pCuentaCorriente = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pFecha = new MySqlParameter("_Fecha", _Fecha);

                return Servicio.Select("repLibroBancoConciliacionBancaria", pCuentaCorriente, pFecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Same inputs and row type as ConsultarSaldoConciliado, but reads through
        /// spLibroBancoConsultarSaldo, so the two return balances computed by different procedures.
        /// </summary>
        public List<SaldoCuentaCorriente> ConsultarSaldo(int _CuentaCorrienteId, DateTime _Fecha)
        {
            try
            {
                Servicios<SaldoCuentaCorriente> Servicio = new Servicios<SaldoCuentaCorriente>();

                MySqlParameter pCuentaCorriente = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pFecha = new MySqlParameter("_Fecha", _Fecha);

                return Servicio.Select("spLibroBancoConsultarSaldo", pCuentaCorriente, pFecha);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Lists an account's entries for accounting within one period and establishment as
        /// ComprobantesContabilizacionLibroBanco rows. It mirrors ConciliacionConsultar but uses a
        /// different procedure and row type.
        /// </summary>
        public List<ComprobantesContabilizacionLibroBanco> ContabilizacionConsultar(int _EstablecimientoId, int _CuentaCorrienteId, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesContabilizacionLibroBanco> Servicio = new Servicios<ComprobantesContabilizacionLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoContabilizacionConsultar", pEstablecimientoId, pCuentaCorrienteId, pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Accounting listing narrowed by a state value, sent under the name "_Estado".
        /// </summary>
        public List<ComprobantesContabilizacionLibroBanco> ContabilizacionConsultarPorEstado(int _EstablecimientoId, int _CuentaCorrienteId, int _Estado, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesContabilizacionLibroBanco> Servicio = new Servicios<ComprobantesContabilizacionLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorriente = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pEstado = new MySqlParameter("_Estado", _Estado);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoContabilizacionConsultarPorEstado", pEstablecimientoId, pCuentaCorriente, pEstado, pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Accounting listing narrowed by document type within the period.
        /// </summary>
        public List<ComprobantesContabilizacionLibroBanco> ContabilizacionConsultarPorDocumento(int _EstablecimientoId, int _CuentaCorrienteId, int _DocumentoId, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesContabilizacionLibroBanco> Servicio = new Servicios<ComprobantesContabilizacionLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorrienteId = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoContabilizacionConsultarPorDocumento", pEstablecimientoId, pCuentaCorrienteId, pDocumentoId, pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Accounting listing narrowed by both document type and "_Estado" within the period.
        /// </summary>
        public List<ComprobantesContabilizacionLibroBanco> ContabilizacionConsultarPorDocumentoPorEstado(int _EstablecimientoId, int _CuentaCorrienteId, int _DocumentoId, int _Estado, int _PeriodoContableId)
        {
            try
            {
                Servicios<ComprobantesContabilizacionLibroBanco> Servicio = new Servicios<ComprobantesContabilizacionLibroBanco>();

                MySqlParameter pEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySqlParameter pCuentaCorriente = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);
                MySqlParameter pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter pEstado = new MySqlParameter("_Estado", _Estado);
                MySqlParameter pPeriodoContableId = new MySqlParameter("_PeriodoContableId", _PeriodoContableId);

                return Servicio.Select("spLibroBancoContabilizacionConsultarPorDocumentoPorEstado", pEstablecimientoId, pCuentaCorriente, pDocumentoId, pEstado, pPeriodoContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    

        /// <summary>
        /// Records withdrawals for an account identified by its code string rather than its id. The
        /// date and amount arrive as strings and are passed on unchanged, so this method does no
        /// parsing or checking of them.
        /// </summary>
        public void AgregarRetiros(string codigoCuentaCorriente, string fecha, string monto)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Documento> servicios = new Servicios<Ixmezo.Entidades.Documento>();
                // Update is used although new data is added, so the caller gets no id or count
                // back, only an exception on failure.
                servicios.Update("spLibroBancoAgregarRetiros",
                    new MySqlParameter("_CodigoCuentaCorriente", codigoCuentaCorriente),
                    new MySqlParameter("_Fecha", fecha),
                    new MySqlParameter("_Monto", monto));
            }
            catch (Exception ex)
            {
                // Wraps any failure in the same way as the other methods, keeping only the message
                // text.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
