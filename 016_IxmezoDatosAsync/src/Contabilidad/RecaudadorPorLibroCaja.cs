/*
 * Links Recaudador records, identified by a TerceroId, to LibroCaja entries through named MySQL
 * stored procedures. Agregar writes one link from a Recaudador_LibroCaja object and returns the
 * int from Servicios.Insert. ConsultarPorLibroCaja lists the links of one entry, and
 * EliminarPorLibroCaja works on the same entry id. Each call builds its own Servicios and
 * parameters, and any failure comes back as a BaseDatosException holding only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Contabilidad
{
    public class RecaudadorPorLibroCaja
    {
        private RecaudadorPorLibroCaja()
        {

        }

        public static RecaudadorPorLibroCaja Get()
        {
            return Singleton<RecaudadorPorLibroCaja>.Instancia;
        }

        /// <summary>
        /// Only TerceroId and LibroCajaId are read from the object. The object itself is also
        /// passed to Insert, whose int result is returned unchanged.
        /// </summary>
        public int Agregar(Recaudador_LibroCaja recaudador_LibroCaja)
        {
            try
            {
                Servicios<Recaudador_LibroCaja> manager = new Servicios<Recaudador_LibroCaja>();
                MySqlParameter parameter1 = new MySqlParameter("_TerceroId", recaudador_LibroCaja.TerceroId);
                MySqlParameter parameter2 = new MySqlParameter("_LibroCajaId", recaudador_LibroCaja.LibroCajaId);

                return manager.Insert("spRecaudadorPorLibroCajaAgregar", recaudador_LibroCaja, parameter1, parameter2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Recaudador_LibroCaja> ConsultarPorLibroCaja(int _LibroCajaId)
        {
            try
            {
                Servicios<Recaudador_LibroCaja> manager = new Servicios<Recaudador_LibroCaja>();
                MySqlParameter parameter = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                return manager.Select("spRecaudadorPorLibroCajaConsultar", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the LibroCaja entry id rather than the id of a single link.
        /// </summary>
        public void EliminarPorLibroCaja(int _LibroCajaId)
        {
            try
            {
                Servicios<Recaudador_LibroCaja> manager = new Servicios<Recaudador_LibroCaja>();
                MySqlParameter parameter = new MySqlParameter("_LibroCajaId", _LibroCajaId);

                manager.Execute("spRecaudadorPorLibroCajaEliminarPorLibroCaja", parameter);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
