/*
 * Provides read-only access to biological assets through a shared instance returned by Get(). Each
 * method creates a Servicios<ActivoBiologico> helper, runs one stored procedure through Select,
 * and returns the mapped list. Any exception is rethrown as a BaseDatosException holding only the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entidades;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Produccion
{
    public class ActivosBiologicos
    {
        private ActivosBiologicos()
        {
        }

        public static ActivosBiologicos Get()
        {
            return Singleton<ActivosBiologicos>.Instancia;
        }

        /// <summary>
        /// Takes no parameters and returns every row the procedure yields. The procedure name says
        /// the rows are ordered by code.
        /// </summary>
        public List<ActivoBiologico> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<ActivoBiologico> Servicio = new Servicios<ActivoBiologico>();
                return Servicio.Select("spActivosBiologicosConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Looks up assets by id but still returns a list, so callers should expect zero or more
        /// entries rather than one object.
        /// </summary>
        public List<ActivoBiologico> Consultar(int _ActivoBiologicoId)
        {
            try
            {
                Servicios<ActivoBiologico> Servicio = new Servicios<ActivoBiologico>();
                MySqlParameter p1 = new MySqlParameter("_ActivoBiologicoId", _ActivoBiologicoId);

                return Servicio.Select("spActivosBiologicosConsultar", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
