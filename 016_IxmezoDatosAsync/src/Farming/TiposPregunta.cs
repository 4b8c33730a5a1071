/*
 * Exposes one read-only query listing TipoPregunta records, reached through the instance from Get.
 * Failures are rethrown as BaseDatosException.
 */
using System.Collections.Generic;
using System.Linq;
using System;

using Ixmezo.Entidades;

using MySql.Data.MySqlClient;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{
    public class TiposPregunta
    {
        #region Constructores
        private TiposPregunta()
        { }

        public static TiposPregunta Get()
        {
            return Singleton<TiposPregunta>.Instancia;
        }
        #endregion


        /// <summary>
        /// Runs fpTiposPreguntaConsultarOrdenCodigo without parameters and returns the mapped
        /// TipoPregunta list.
        /// </summary>
        public List<TipoPregunta> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<TipoPregunta> Servicio = new Servicios<TipoPregunta>();

                return Servicio.Select("fpTiposPreguntaConsultarOrdenCodigo");
            }
            catch (Exception Ex)
            {
                throw new BaseDatosException(Ex.Message);
            }
        }
    }
}
