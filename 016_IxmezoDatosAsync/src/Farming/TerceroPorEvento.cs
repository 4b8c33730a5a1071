/*
 * Supplies the data for assigning terceros to eventos. Two parameterless queries list groups and
 * the terceros not tied to a group, one query lists the links for an evento, and Agregar and
 * Eliminar create or remove a single link. All calls go through a new Servicios object to named
 * MySQL routines, and errors become BaseDatosException with the original message.
 */
using System.Collections.Generic;
using System.Linq;
using System;

using Ixmezo.Entidades;
using Ixmezo.Clases.Farming;

using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{
    public class TerceroPorEvento
    {
        #region Constructores
        private TerceroPorEvento()
        { }

        public static TerceroPorEvento Get()
        {
            return Singleton<TerceroPorEvento>.Instancia;
        }
        #endregion


        /// <summary>
        /// Takes no parameters and maps the rows of fpTerceroPorEventoConsultarGrupos to
        /// GrupoTercero.
        /// </summary>
        public List<GrupoTercero> ConsultarGrupos()
        {
            try
            {
                Servicios<GrupoTercero> Servicio = new Servicios<GrupoTercero>();

                return Servicio.Select("fpTerceroPorEventoConsultarGrupos");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// The routine name lacks the "A" that the method name has, so search for the literal
        /// string when tracing this call.
        /// </summary>
        public List<Tercero> ConsultarTercerosNoRelacionadosAGrupos()
        {
            try
            {
                Servicios<Tercero> Servicio = new Servicios<Tercero>();

                return Servicio.Select("fpTerceroPorEventoConsultarTercerosNoRelacionadosGrupos");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Fully qualified because the bare name TerceroPorEvento inside this class refers to the
        /// class itself.
        /// </summary>
        public List<Ixmezo.Clases.Farming.TerceroPorEvento> ConsultarPorEvento(int _EventoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.TerceroPorEvento> Servicio = new Servicios<Ixmezo.Clases.Farming.TerceroPorEvento>();

                MySqlParameter _pEventoId = new MySqlParameter("_EventoId", _EventoId);
                return Servicio.Select("fpTerceroPorEventoConsultarPorEvento", _pEventoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Inserts one link from a Tercero_Evento entity, sending TerceroId then EventoId. It
        /// returns the int from Servicio.Insert.
        /// </summary>
        public int Agregar(Tercero_Evento _TerceroPorEvento)
        {
            try
            {
                Servicios<Tercero_Evento> Servicio = new Servicios<Tercero_Evento>();

                MySqlParameter _pTerceroId = new MySqlParameter("_Codigo", _TerceroPorEvento.TerceroId);
                MySqlParameter _pEventoId = new MySqlParameter("_Nombre", _TerceroPorEvento.EventoId);

                return Servicio.Insert("fpTerceroPorEventoAgregar", _TerceroPorEvento, _pTerceroId, _pEventoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Removes a single link by its id through fpTerceroPorEventoEliminar.
        /// </summary>
        public void Eliminar(int _TerceroPorEventoId)
        {
            try
            {
                Servicios<Permiso> Servicio = new Servicios<Permiso>();

                MySqlParameter _pTerceroPorEventoId = new MySqlParameter("_TerceroPorEventoId", _TerceroPorEventoId);
                Servicio.Execute("fpTerceroPorEventoEliminar", _pTerceroPorEventoId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
