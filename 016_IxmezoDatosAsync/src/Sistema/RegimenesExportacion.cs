/*
 * Reads the export-regime catalog through stored procedures. Two parameterless queries return the
 * full list, one ordered by code and one by name, and a third filters by a customs-district id.
 * Each call builds its own Servicios<RegimenExportacion>, so no query state carries over between
 * calls. Any failure reaches the caller as a BaseDatosException that receives only the original
 * message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class RegimenesExportacion
    {
        private RegimenesExportacion()
        {
        }

        /// <summary>
        /// The constructor is private, so callers reach the class only through Get, which returns
        /// whatever Singleton&lt;RegimenesExportacion&gt;.Instancia holds.
        /// </summary>
        public static RegimenesExportacion Get()
        {
            return Singleton<RegimenesExportacion>.Instancia;
        }

        #region Métodos

        public List<RegimenExportacion> ConsultarOrdenCodigo()
        {
            try
            {
                var oServicios = new Servicios<RegimenExportacion>();

                return oServicios.Select("spRegimenesExportacionConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<RegimenExportacion> ConsultarOrdenNombre()
        {
            try
            {
                var oServicios = new Servicios<RegimenExportacion>();

                return oServicios.Select("spRegimenesExportacionConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The district id is the only filter sent, under the name _DistritoAduaneroId, and the
        /// result is a list of every regime the procedure returns for it.
        /// </summary>
        public List<RegimenExportacion> Consultar(int _DistritoAduaneroId)
        {
            try
            {
                var oServicios = new Servicios<RegimenExportacion>();

                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_DistritoAduaneroId", _DistritoAduaneroId);

                return oServicios.Select("spRegimenesExportacionConsultar", paramoTipoFormuloOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
