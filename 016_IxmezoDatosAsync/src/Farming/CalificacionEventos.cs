/*
 * Stores and reads ratings that third parties give to event topics. Named MySqlParameter values go
 * to MySQL routines through a new Servicios instance per call. Reads return
 * Ixmezo.Clases.Farming.CalificacionEvento lists, while writes use the imported
 * Ixmezo.Entidades.Farming type. Every failure surfaces as a BaseDatosException built from the
 * original message text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{

    public class CalificacionEventos
    {

        /// <summary>
        /// The private constructor leaves Get as the only way outside code obtains an instance.
        /// </summary>
        private CalificacionEventos() { }

        /// <summary>
        /// Proporciona una instancia de <see cref="CalificacionEventos"/> para poder invocar sin problemas el API BDParqueaderos
        /// </summary>
        /// <returns>
        /// Instancia de <see cref="CalificacionEventos"/> para poder invocar el API
        /// </returns>
        public static CalificacionEventos Get()
        {
            return Singleton<CalificacionEventos>.Instancia;
        }

        /// <summary>
        /// Filters by both event and topic. For example, ConsultarPorEvento(7, 3) sends _EventoId 7
        /// and _TemaEventoId 3, so ratings for other topics of event 7 are not requested.
        /// </summary>
        public List<Ixmezo.Clases.Farming.CalificacionEvento> ConsultarPorEvento(int _EventoId, int _TemaEventoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.CalificacionEvento> services = new Servicios<Ixmezo.Clases.Farming.CalificacionEvento>();

                MySqlParameter eventoIdParam = new MySqlParameter("_EventoId", _EventoId);
                MySqlParameter temaEventoIdParam = new MySqlParameter("_TemaEventoId", _TemaEventoId);

                return services.Select("fpCalificacionEventosConsultarPorEvento", eventoIdParam, temaEventoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Binds four values. Despite their names, codigoParam, nombreParam and usuarioIdParam
        /// carry EventoId, TerceroId and TemaEventoId, and Calificacion goes last. Returns the int
        /// that Insert yields.
        /// </summary>
        public int Agregar(CalificacionEvento _CalificacionEvento)
        {
            try
            {
                Servicios<CalificacionEvento> services = new Servicios<CalificacionEvento>();

                MySqlParameter codigoParam = new MySqlParameter("_EventoId", _CalificacionEvento.EventoId);
                MySqlParameter nombreParam = new MySqlParameter("_TerceroId", _CalificacionEvento.TerceroId);
                MySqlParameter usuarioIdParam = new MySqlParameter("_TemaEventoId", _CalificacionEvento.TemaEventoId);
                MySqlParameter calificacionParam = new MySqlParameter("_Calificacion", _CalificacionEvento.Calificacion);

                return services.Insert("fpCalificacionEventosAgregar", _CalificacionEvento, codigoParam, nombreParam, usuarioIdParam, calificacionParam);                
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The rating is a decimal, so a fractional value such as 4.5 is passed as is rather than
        /// as an int. The row is picked by _CalificacionEventoId, and no entity goes to Update.
        /// </summary>
        public void ModificarCalificacion(int _CalificacionEventoId, decimal _Calificacion)
        {
            try
            {
                Servicios<CalificacionEvento> services = new Servicios<CalificacionEvento>();

                MySqlParameter codigoParam = new MySqlParameter("_CalificacionEventoId", _CalificacionEventoId);
                MySqlParameter nombreParam = new MySqlParameter("_Calificacion", _Calificacion);

                services.Update("fpCalificacionEventosModificarCalificacion", codigoParam, nombreParam);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes by event id alone, with no topic filter, unlike ConsultarPorEvento, which needs
        /// both ids.
        /// </summary>
        public void EliminarPorEvento(int _EventoId)
        {
            try
            {
                Servicios<CalificacionEvento> services = new Servicios<CalificacionEvento>();

                MySqlParameter eventoIdParam = new MySqlParameter("_EventoId", _EventoId);

                services.Execute("fpCalificacionEventosEliminar", eventoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
