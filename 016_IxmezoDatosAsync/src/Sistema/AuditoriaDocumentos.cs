/*
 * Writes and reads document audit entries through MySQL stored procedures. Callers get the one
 * instance from Get. Agregar packs an entity's fields into named parameters for
 * spAuditoriaDocumentosAgregar. ConsultarPorComprobante reads entries back by document id and
 * receipt id. Both methods turn any failure into a BaseDatosException that carries only the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class AuditoriaDocumentos
    {
        #region Singleton
        /// <summary>
        /// The private constructor blocks construction from outside, so Get is the way in. The
        /// class has no fields, so the shared instance keeps no state between calls.
        /// </summary>
        private AuditoriaDocumentos() { }
        public static AuditoriaDocumentos Get()
        {
            return Singleton<AuditoriaDocumentos>.Instancia;
        }
        #endregion

        #region Agregar

        /// <summary>
        /// Sends seven named values, and the names are the ones the procedure is called with. The
        /// method returns nothing, so callers get no id for the new entry.
        /// </summary>
        public void Agregar(AuditoriaDocumento auditoriaDocumento)
        {
            try
            {
                Servicios<AuditoriaDocumento> servicios = new Servicios<AuditoriaDocumento>();
                MySqlParameter _pPuntoEmisionId = new MySqlParameter("_PuntoEmisionId", auditoriaDocumento.PuntoEmisionId);
                MySqlParameter _pDocumentoId = new MySqlParameter("_DocumentoId", auditoriaDocumento.DocumentoId);
                MySqlParameter _pComprobanteId = new MySqlParameter("_ComprobanteId", auditoriaDocumento.ComprobanteId);
                MySqlParameter _pEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", auditoriaDocumento.EstadoDocumentoId);
                MySqlParameter _pSesionId = new MySqlParameter("_SesionId", auditoriaDocumento.SesionId);
                MySqlParameter _pMotivo = new MySqlParameter("_Motivo", auditoriaDocumento.Motivo);
                // _Archivo is not read from the entity. The same constant value is sent on every
                // call.
                MySqlParameter _pArchivo = new MySqlParameter("_Archivo", "");

                servicios.Update("spAuditoriaDocumentosAgregar", auditoriaDocumento, 
                                                                _pPuntoEmisionId, 
                                                                _pDocumentoId, 
                                                                _pComprobanteId, 
                                                                _pEstadoDocumentoId,
                                                                _pSesionId,
                                                                _pMotivo,
                                                                _pArchivo);
            }
            catch (Exception ex)
            {
                // Only ex.Message goes into the new exception. The inner exception and its stack
                // trace are not passed on.
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        /// <summary>
        /// Returns audit entries for one receipt of one document type, typed as
        /// Ixmezo.Clases.AuditoriaDocumento rather than the Entidades class used by Agregar.
        /// </summary>
        public List<Ixmezo.Clases.AuditoriaDocumento> ConsultarPorComprobante(int _DocumentoId, int _ComprobanteId)
        {
            try
            {
                Servicios<Ixmezo.Clases.AuditoriaDocumento> servicios = new Servicios<Ixmezo.Clases.AuditoriaDocumento>();

                
                // Only these two ids are sent, so the emission point, session and state that
                // Agregar stores do not narrow this lookup.
                MySqlParameter _pDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter _pComprobanteId = new MySqlParameter("_ComprobanteId", _ComprobanteId);

                return servicios.Select("spAuditoriaDocumentosConsultarPorComprobante", _pDocumentoId, _pComprobanteId);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
