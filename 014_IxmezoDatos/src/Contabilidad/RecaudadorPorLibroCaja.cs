/*
 * Links Recaudador entries to LibroCaja records and lists or removes them per LibroCaja. Agregar
 * passes both the entity and its two ids to Servicios.Insert, while the query and the delete need
 * only the LibroCaja id. Any failure is rethrown as a BaseDatosException with just the message.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Datos.Contabilidad
{
    public class RecaudadorPorLibroCaja
    {
        private RecaudadorPorLibroCaja() { }
        public static RecaudadorPorLibroCaja Get()
        {
            return Singleton<RecaudadorPorLibroCaja>.Instancia;
        }

        /// <summary>
        /// Sends the entity itself alongside TerceroId and LibroCajaId. A null argument fails on
        /// the property reads inside the try and surfaces as BaseDatosException.
        /// </summary>
        public int Agregar(Recaudador_LibroCaja recaudador_LibroCaja)
        {
            try
            {
                Servicios<Recaudador_LibroCaja> servicio = new Servicios<Recaudador_LibroCaja>();

                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", recaudador_LibroCaja.TerceroId);
                MySqlParameter _LibroCajaId = new MySqlParameter("_LibroCajaId", recaudador_LibroCaja.LibroCajaId);
                return servicio.Insert("spRecaudadorPorLibroCajaAgregar", recaudador_LibroCaja, _TerceroId, _LibroCajaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Returns the links of one LibroCaja, mapped back to Recaudador_LibroCaja.
        /// </summary>
        public List<Recaudador_LibroCaja> ConsultarPorLibroCaja(int _LibroCajaId)
        {
            try
            {
                Servicios<Recaudador_LibroCaja> servicio = new Servicios<Recaudador_LibroCaja>();

                MySqlParameter ParamLibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return servicio.Select("spRecaudadorPorLibroCajaConsultar", ParamLibroCajaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Deletes every link of that LibroCaja in one procedure call.
        /// </summary>
        public void EliminarPorLibroCaja(int _LibroCajaId)
        {
            try
            {
                Servicios<Recaudador_LibroCaja> servicio = new Servicios<Recaudador_LibroCaja>();

                MySqlParameter ParamLibroCajaId = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                servicio.Execute("spRecaudadorPorLibroCajaEliminarPorLibroCaja", ParamLibroCajaId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
