/*
 * Reads and writes the links between terceros and encuestas through named MySQL routines. Get
 * gives the instance, and each method creates a fresh Servicios object typed to its own result. So
 * the query by tercero yields Encuesta objects, while the query by encuesta yields link objects.
 * Errors are rethrown as BaseDatosException with only the original message.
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
    public class TerceroPorEncuesta
    {
        #region Constructores
        private TerceroPorEncuesta()
        { }

        public static TerceroPorEncuesta Get()
        {
            return Singleton<TerceroPorEncuesta>.Instancia;
        }
        #endregion


        /// <summary>
        /// Returns Encuesta objects rather than link rows, so callers receive the encuestas the
        /// routine associates with the tercero directly.
        /// </summary>
        public List<Encuesta> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Encuesta> Servicio = new Servicios<Encuesta>();

                MySqlParameter _pTerceroId = new MySqlParameter("_TerceroId",    _TerceroId);
                return Servicio.Select("fpTerceroPorEncuestaConsultarPorTercero", _pTerceroId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Fully qualified because the bare name TerceroPorEncuesta inside this class refers to
        /// this data class itself.
        /// </summary>
        public List<Ixmezo.Clases.Farming.TerceroPorEncuesta> ConsultarPorEncuesta(int _EncuestaId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Farming.TerceroPorEncuesta> Servicio = new Servicios<Ixmezo.Clases.Farming.TerceroPorEncuesta>();

                MySqlParameter _pEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
                return Servicio.Select("fpTerceroPorEncuestaConsultarPorEncuesta", _pEncuestaId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
        /// <summary>
        /// Writes one tercero–encuesta link from a Tercero_Encuesta entity, tercero id first. It
        /// returns the int from Servicio.Insert.
        /// </summary>
        public int Agregar(Tercero_Encuesta _TerceroPorEncuesta)
        {
            try
            {
                Servicios<Tercero_Encuesta> Servicio = new Servicios<Tercero_Encuesta>();

                MySqlParameter _pTerceroId = new MySqlParameter("_Codigo", _TerceroPorEncuesta.TerceroId);
                MySqlParameter _pEncuestaId = new MySqlParameter("_Nombre", _TerceroPorEncuesta.EncuestaId);

                return Servicio.Insert("fpTerceroPorEncuestaAgregar", _TerceroPorEncuesta, _pTerceroId, _pEncuestaId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes one link by its own id through fpTerceroPorEncuestaEliminar.
        /// </summary>
        public void Eliminar(int _TerceroPorEncuestaId)
        {
            try
            {
                Servicios<Permiso> Servicio = new Servicios<Permiso>();

                MySqlParameter _pTerceroPorEncuestaId = new MySqlParameter("_TerceroPorEncuestaId", _TerceroPorEncuestaId);
                Servicio.Execute("fpTerceroPorEncuestaEliminar", _pTerceroPorEncuestaId);
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
