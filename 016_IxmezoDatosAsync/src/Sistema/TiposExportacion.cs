/*
 * Reads the export-type catalog through stored procedures, as full lists ordered by code or by
 * name, or as the rows for one type id. Every call uses a fresh Servicios<TipoExportacion> and
 * keeps no state. Any failure is rethrown as a BaseDatosException that carries only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposExportacion
    {
        private TiposExportacion()
        {
        }

        /// <summary>
        /// The constructor is private, so access goes through Get, which returns
        /// Singleton&lt;TiposExportacion&gt;.Instancia.
        /// </summary>
        public static TiposExportacion Get()
        {
            return Singleton<TiposExportacion>.Instancia;
        }

        #region Métodos

        public List<TipoExportacion> ConsultarOrdenCodigo()
        {
            try
            {
                var oServicios = new Servicios<TipoExportacion>();

                return oServicios.Select("spTiposExportacionConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoExportacion> ConsultarOrdenNombre()
        {
            try
            {
                var oServicios = new Servicios<TipoExportacion>();

                return oServicios.Select("spTiposExportacionConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Filters by a single id but still returns a list, so an unknown id shows up as whatever
        /// list Select builds from the procedure's result.
        /// </summary>
        public List<TipoExportacion> Consultar(int _TipoExportacionId)
        {
            try
            {
                var oServicios = new Servicios<TipoExportacion>();

                var paramoTipoFormuloOrdenProduccionId = new MySqlParameter("_TipoExportacionId", _TipoExportacionId);

                return oServicios.Select("spTiposExportacionConsultar", paramoTipoFormuloOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
