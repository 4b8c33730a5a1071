/*
 * Reads document states through three stored routines, each returning a list of
 * Ixmezo.Entidades.EstadoDocumento: the full list from a routine named for name order, the entries
 * matching one id, and the set the edit-related routine yields. The class writes nothing, keeps no
 * state, and rethrows any exception as a BaseDatosException carrying only its message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class EstadosDocumento
    {
        private EstadosDocumento()
        {

        }

        public static EstadosDocumento Get()
        {
            return Singleton<EstadosDocumento>.Instancia;
        }

        /// <summary>
        /// Sends no parameters; the ordering comes entirely from the routine, not from this code.
        /// </summary>
        public List<Ixmezo.Entidades.EstadoDocumento> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.EstadoDocumento> servicios = new Servicios<Ixmezo.Entidades.EstadoDocumento>();
                return servicios.Select("spEstadosDocumentoConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Even a lookup by a single id returns a list, so callers take the entry from it
        /// themselves.
        /// </summary>
        public List<Ixmezo.Entidades.EstadoDocumento> Consultar(int _EstadoDocumentoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.EstadoDocumento> servicios = new Servicios<Ixmezo.Entidades.EstadoDocumento>();
                MySqlParameter parEstadoDocumentoId = new MySqlParameter("_EstadoDocumentoId", _EstadoDocumentoId);
                return servicios.Select("spEstadosDocumentoConsultar", parEstadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Also parameterless; which states are included is decided entirely inside the routine.
        /// </summary>
        public List<Ixmezo.Entidades.EstadoDocumento> ConsultarPermitidosEdicion()
        {
            try
            {
                Servicios<Ixmezo.Entidades.EstadoDocumento> servicios = new Servicios<Ixmezo.Entidades.EstadoDocumento>();
                return servicios.Select("spEstadosDocumentoConsultarPermitidosEdicion");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
