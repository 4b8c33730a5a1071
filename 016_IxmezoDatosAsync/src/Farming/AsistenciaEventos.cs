/*
 * Reads and writes event attendance rows in MySQL. Each method hands a routine name and named
 * MySqlParameter values to a new Servicios helper. The two queries return
 * Ixmezo.Clases.Farming.AsistenciaEvento lists, while Agregar takes the Ixmezo.Entidades.Farming
 * type imported above. The class holds no state of its own. Any failure is rethrown as a
 * BaseDatosException built from the message text alone, so callers catch one exception type
 * whatever went wrong.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{

    public class AsistenciaEventos
    {

        /// <summary>
        /// The private constructor stops outside code from using new, so instances come only
        /// through Get.
        /// </summary>
        private AsistenciaEventos() { }

        /// <summary>
        /// Proporciona una instancia de <see cref="AsistenciaEventos"/> para poder invocar sin problemas el API BDParqueaderos
        /// </summary>
        /// <returns>
        /// Instancia de <see cref="AsistenciaEventos"/> para poder invocar el API
        /// </returns>
        public static AsistenciaEventos Get()
        {
            return Singleton<AsistenciaEventos>.Instancia;
        }

        /// <summary>
        /// Sends the id as _TerceroId to fpAsistenciaEventosConsultarPorTercero and returns the
        /// list that Select builds. For example, ConsultarPorTercero(12) asks for the rows tied to
        /// third party 12.
        /// </summary>
        public List<Ixmezo.Clases.Farming.AsistenciaEvento> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.AsistenciaEvento> services = new Servicios<Ixmezo.Clases.Farming.AsistenciaEvento>();

                MySqlParameter terceroIdParam = new MySqlParameter("_TerceroId", _TerceroId);

                return services.Select("fpAsistenciaEventosConsultarPorTercero", terceroIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Ixmezo.Clases.Farming.AsistenciaEvento> ConsultarPorEvento(int _EventoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.AsistenciaEvento> services = new Servicios<Ixmezo.Clases.Farming.AsistenciaEvento>();

                MySqlParameter eventoIdParam = new MySqlParameter("_EventoId", _EventoId);

                return services.Select("fpAsistenciaEventosConsultarPorEvento", eventoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends EventoId, TerceroId and Asistencia from the entity under the names the routine
        /// expects, and returns the int that Insert yields. Despite their names, codigoParam and
        /// nombreParam hold the event id and the third-party id.
        /// </summary>
        public int Agregar(AsistenciaEvento _AsistenciaEvento)
        {
            try
            {
                Servicios<AsistenciaEvento> services = new Servicios<AsistenciaEvento>();

                MySqlParameter codigoParam = new MySqlParameter("_EventoId", _AsistenciaEvento.EventoId);
                MySqlParameter nombreParam = new MySqlParameter("_TerceroId", _AsistenciaEvento.TerceroId);
                MySqlParameter asistenciaParam = new MySqlParameter("_Asistencia", _AsistenciaEvento.Asistencia);

                return services.Insert("fpAsistenciaEventosAgregar", _AsistenciaEvento, codigoParam, nombreParam, asistenciaParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes only the attendance value of one row, picked by its id. Unlike Agregar, no
        /// entity is passed to Update, just the two parameters.
        /// </summary>
        public void ModificarAsistencia(int _AsistenciaEventoId, int _Asistencia)
        {
            try
            {
                Servicios<AsistenciaEvento> services = new Servicios<AsistenciaEvento>();

                MySqlParameter codigoParam = new MySqlParameter("_AsistenciaEventoId", _AsistenciaEventoId);
                MySqlParameter nombreParam = new MySqlParameter("_Asistencia", _Asistencia);

                services.Update("fpAsistenciaEventosModificarAsistencia", codigoParam, nombreParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by event id rather than by attendance id, so the routine works on the whole
        /// event in a single call.
        /// </summary>
        public void EliminarPorEvento(int _EventoId)
        {
            try
            {
                Servicios<AsistenciaEvento> services = new Servicios<AsistenciaEvento>();

                MySqlParameter eventoIdParam = new MySqlParameter("_EventoId", _EventoId);

                services.Execute("fpAsistenciaEventosEliminar", eventoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
