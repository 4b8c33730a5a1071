/*
 * Records and queries audit entries for documents through MySQL stored procedures. Each method
 * builds named MySqlParameter objects and hands them, with the procedure name, to a Servicios<T>
 * helper. Writing an entry takes two calls in order: the insert yields the new row id, then an
 * update stamps that row with the local identifier of the current BaseDatos.Transaccion.
 * ConsultarComprobantePorIdentificadorLocal reads rows back by that same identifier, so entries
 * written in one transaction can be found together. Every method rethrows a failure as a
 * BaseDatosException built from the original message alone.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Sistema
{
    public class AuditoriaDocumentos
    {
        /// <summary>
        /// Private, so callers get the instance through Get rather than constructing one.
        /// </summary>
        private AuditoriaDocumentos()
        { 
        
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;AuditoriaDocumentos&gt;.Instancia. The class
        /// has no fields, so the methods share no state of their own beyond what BaseDatos holds.
        /// </summary>
        public static AuditoriaDocumentos Get()
        {
            return Singleton<AuditoriaDocumentos>.Instancia;
        }

        /// <summary>
        /// Requires BaseDatos.Transaccion to be set. If it is null, reading its
        /// TransactionInformation throws only after the insert has been issued, and that error
        /// surfaces as a BaseDatosException.
        /// </summary>
        public void Agregar(Ixmezo.Entidades.AuditoriaDocumento auditoriaDocumento)
        { 
            try
            {
                var _Servicios = new Servicios<Ixmezo.Entidades.AuditoriaDocumento>();
                var _MyParametros01 = new MySqlParameter("_PuntoEmisionId", auditoriaDocumento.PuntoEmisionId);
                var _MyParametros02 = new MySqlParameter("_DocumentoId", auditoriaDocumento.DocumentoId);
                var _MyParametros03 = new MySqlParameter("_ComprobanteId", auditoriaDocumento.ComprobanteId);
                var _MyParametros04 = new MySqlParameter("_EstadoDocumentoId", auditoriaDocumento.EstadoDocumentoId);
                var _MyParametros05 = new MySqlParameter("_SesionId", auditoriaDocumento.SesionId);
                var _MyParametros06 = new MySqlParameter("_Motivo", auditoriaDocumento.Motivo);
                // _Archivo is not read from the entity; the same fixed value is sent on every
                // insert.
                var _MyParametros07 = new MySqlParameter("_Archivo", "");
                // The int returned here keys the update below, so the insert must run first. Each
                // parameter name has to match the stored procedure's own parameter name.
                int auditoriaDocumentoId = _Servicios.Insert("spAuditoriaDocumentosAgregar", auditoriaDocumento, _MyParametros01, _MyParametros02, _MyParametros03, _MyParametros04, _MyParametros05, 
                                                             _MyParametros06, _MyParametros07);
                var _MyParametros08 = new MySqlParameter("_AuditoriaDocumentoId", auditoriaDocumentoId);
                // LocalIdentifier is the string id of the System.Transactions transaction. Storing
                // it links the audit rows written inside one transaction: for example, two
                // documents saved together both get the same value.
                var _MyParametros09 = new MySqlParameter("_AuditoriaTransaccionId", BaseDatos.Transaccion.TransactionInformation.LocalIdentifier);
                _Servicios.Update("spAuditoriaDocumentosModificarIdentificadorLocal", _MyParametros08, _MyParametros09);
            }
            catch (Exception e)
            {
                // Only e.Message is passed on, so the original exception's type and stack trace
                // are lost here and in every other method of this class.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Agregar names Ixmezo.Entidades.AuditoriaDocumento in full, while the queries use the
        /// bare name, which is resolved through the using directives at the top of the file.
        /// </summary>
        public List<AuditoriaDocumento> ConsultarPorComprobante(int _DocumentoId, int _ComprobanteId)
        {
            try
            {
                var _Servicios = new Servicios<AuditoriaDocumento>();
                var _MyParametros01 = new MySqlParameter("_DocumentoId", _DocumentoId);
                var _MyParametros02 = new MySqlParameter("_ComprobanteId", _ComprobanteId);
                return _Servicios.Select("spAuditoriaDocumentosConsultarPorComprobante", _MyParametros01, _MyParametros02);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Both range ends are sent as given; whether _FechaHasta is inclusive is decided inside
        /// the procedure.
        /// </summary>
        public List<AuditoriaDocumento> ConsultarPorUsuarioPorFecha(int _UsuarioId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var _Servicios = new Servicios<AuditoriaDocumento>();
                var _MyParametros01 = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _MyParametros02 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _MyParametros03 = new MySqlParameter("_FechaHasta", _FechaHasta);
                return _Servicios.Select("spAuditoriaDocumentosConsultarPorUsuarioPorFecha", _MyParametros01, _MyParametros02, _MyParametros03);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<AuditoriaDocumento> ConsultarPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var _Servicios = new Servicios<AuditoriaDocumento>();
                var _MyParametros01 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _MyParametros02 = new MySqlParameter("_FechaHasta", _FechaHasta);
                return _Servicios.Select("spAuditoriaDocumentosConsultarPorFecha", _MyParametros01, _MyParametros02);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// This overload of the three-argument version adds an _EstadoDocumentoId filter. It calls
        /// the procedure whose name includes PorEstado, although the method name does not.
        /// </summary>
        public List<AuditoriaDocumento> ConsultarPorUsuarioPorFecha(int _UsuarioId, int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var _Servicios = new Servicios<AuditoriaDocumento>();
                var _MyParametros01 = new MySqlParameter("_UsuarioId", _UsuarioId);
                var _MyParametros02 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _MyParametros03 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _MyParametros04 = new MySqlParameter("_FechaHasta", _FechaHasta);
                return _Servicios.Select("spAuditoriaDocumentosConsultarPorUsuarioPorEstadoPorFecha", _MyParametros01, _MyParametros02, _MyParametros03, _MyParametros04);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Works like the two-argument ConsultarPorFecha plus an _EstadoDocumentoId filter, and
        /// goes to a different procedure.
        /// </summary>
        public List<AuditoriaDocumento> ConsultarPorFecha(int _EstadoDocumentoId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                var _Servicios = new Servicios<AuditoriaDocumento>();
                var _MyParametros01 = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                var _MyParametros02 = new MySqlParameter("_FechaDesde", _FechaDesde);
                var _MyParametros03 = new MySqlParameter("_FechaHasta", _FechaHasta);
                return _Servicios.Select("spAuditoriaDocumentosConsultarPorEstadoPorFecha", _MyParametros01, _MyParametros02, _MyParametros03);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Expects the string that Agregar stored from TransactionInformation.LocalIdentifier. It
        /// is sent under the name _AuditoriaTransaccionId, the same parameter name Agregar used to
        /// store it.
        /// </summary>
        public List<ComprobantesAuditoriaDocumento> ConsultarComprobantePorIdentificadorLocal(string _IdentificadorLocal)
        {
            try
            {
                var _Servicios = new Servicios<ComprobantesAuditoriaDocumento>();
                var _MyParametros01 = new MySqlParameter("_AuditoriaTransaccionId", _IdentificadorLocal);
                return _Servicios.Select("spAuditoriaDocumentosComprobantesPorIdentificadorLocal", _MyParametros01);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
