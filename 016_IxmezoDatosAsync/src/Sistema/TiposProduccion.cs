/*
 * Read-only access to TipoProduccion rows. Get supplies the instance from
 * Singleton<TiposProduccion>. The two methods each run one parameterless stored procedure through
 * a new Servicios<TipoProduccion>, returning the list ordered by code or by name, and turn any
 * failure into BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

    namespace Ixmezo.Datos.Async.Sistema
    {
        public class TiposProduccion
        {

            #region Constructor

            private TiposProduccion() { }

            public static TiposProduccion Get()
            {
                return Singleton<TiposProduccion>.Instancia;
            }

            #endregion

            #region Métodos General

            /// <summary>
            /// No add, modify or delete methods exist here. There are only these two listings, and
            /// they differ only in the procedure they name.
            /// </summary>
            public List<TipoProduccion> ConsultarOrdenCodigo()
            {
                try
                {
                    Servicios<TipoProduccion> servicios = new Servicios<TipoProduccion>();
                    return servicios.Select("spTiposProduccionConsultarOrdenCodigo");
                }
                catch (Exception exception)
                {
                    throw new BaseDatosException(exception.Message);
                }
            }

            public List<TipoProduccion> ConsultarOrdenNombre()
            {
                try
                {
                    Servicios<TipoProduccion> servicios = new Servicios<TipoProduccion>();
                    return servicios.Select("spTiposProduccionConsultarOrdenNombre");
                }
                catch (Exception exception)
                {
                    throw new BaseDatosException(exception.Message);
                }
            }

            #endregion

        }

}
