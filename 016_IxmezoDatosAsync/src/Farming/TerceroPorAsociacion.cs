/*
 * Links terceros to asociaciones by calling named MySQL routines. Queries return
 * Ixmezo.Clases.Farming.TerceroPorAsociacion rows, while Agregar writes a Tercero_Asociacion
 * entity. Callers obtain the instance from Get, and each method builds its own Servicios object
 * and parameters. Any error comes back as BaseDatosException with the original message.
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
    public class TerceroPorAsociacion
    {
        #region Constructores
        private TerceroPorAsociacion()
        { }

        public static TerceroPorAsociacion Get()
        {
            return Singleton<TerceroPorAsociacion>.Instancia;
        }
        #endregion


        /// <summary>
        /// The return and service types are fully qualified because, inside this class, the bare
        /// name TerceroPorAsociacion resolves to the class itself, not to the type in
        /// Ixmezo.Clases.Farming.
        /// </summary>
        public List<Ixmezo.Clases.Farming.TerceroPorAsociacion> ConsultarPorAsociacion(int _AsociacionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.TerceroPorAsociacion> Servicio = new Servicios<Ixmezo.Clases.Farming.TerceroPorAsociacion>();
                
                MySqlParameter _pAsociacionId   = new MySqlParameter("_AsociacionId",   _AsociacionId);
                return Servicio.Select("fpTerceroPorAsociacionConsultarPorAsociacion",      _pAsociacionId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Mirror of ConsultarPorAsociacion, filtering by tercero through
        /// fpTerceroPorAsociacionConsultarPorTercero.
        /// </summary>
        public List<Ixmezo.Clases.Farming.TerceroPorAsociacion> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.TerceroPorAsociacion> Servicio = new Servicios<Ixmezo.Clases.Farming.TerceroPorAsociacion>();

                MySqlParameter _pTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                return Servicio.Select("fpTerceroPorAsociacionConsultarPorTercero", _pTerceroId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Removes the links for one tercero in one call, whereas Eliminar removes a single link by
        /// its own id.
        /// </summary>
        public void EliminarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.TerceroPorAsociacion> Servicio = new Servicios<Ixmezo.Clases.Farming.TerceroPorAsociacion>();

                MySqlParameter _pTerceroId = new MySqlParameter("_TerceroId", _TerceroId);
                Servicio.Execute("fpTerceroPorAsociacionEliminarPorTercero", _pTerceroId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Inserts one link from a Tercero_Asociacion entity, sending the tercero id first and the
        /// asociacion id second. It returns the int from Servicio.Insert.
        /// </summary>
        public int Agregar(Tercero_Asociacion _TerceroPorAsociacion)
        {
            try
            {
                Servicios<Tercero_Asociacion> Servicio = new Servicios<Tercero_Asociacion>();

                MySqlParameter _pTerceroId      = new MySqlParameter("_Codigo", _TerceroPorAsociacion.TerceroId);
                MySqlParameter _pAsociacionId   = new MySqlParameter("_Nombre", _TerceroPorAsociacion.AsociacionId);

                return Servicio.Insert("fpTerceroPorAsociacionAgregar", _TerceroPorAsociacion, _pTerceroId, _pAsociacionId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes a single link by its id through fpTerceroPorAsociacionEliminar.
        /// </summary>
        public void Eliminar(int _TerceroPorAsociacionId)
        {
            try
            {
                Servicios<Permiso> Servicio = new Servicios<Permiso>();

                MySqlParameter _pTerceroPorAsociacionId = new MySqlParameter("_TerceroPorAsociacionId", _TerceroPorAsociacionId);
                Servicio.Execute("fpTerceroPorAsociacionEliminar", _pTerceroPorAsociacionId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
