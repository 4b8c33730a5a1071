/*
 * Provides read access to Novedad records through a single query method, reached via the instance
 * from Get. Any failure surfaces as BaseDatosException carrying the original message.
 */
using System.Collections.Generic;
using System.Linq;
using System;

using Ixmezo.Entidades;

using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{
    public class Novedades
    {
        #region Constructores
        private Novedades()
        { }

        public static Novedades Get()
        {
            return Singleton<Novedades>.Instancia;
        }
        #endregion


        public List<Novedad> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Novedad> Servicio = new Servicios<Novedad>();

                // Calls fpNovedadesConsultarOrdenCodigo with no parameters and returns the mapped
                // list.
                return Servicio.Select("fpNovedadesConsultarOrdenCodigo");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
