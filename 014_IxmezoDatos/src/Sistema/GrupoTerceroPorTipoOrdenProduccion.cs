/*
 * Looks up the third-party groups associated with a production-order type and returns them as
 * GrupoTercero objects through one stored procedure. The class holds no state and is reached
 * through Get().
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Sistema
{
    public class GrupoTerceroPorTipoOrdenProduccion
    {
        private GrupoTerceroPorTipoOrdenProduccion()
        {
            
        }
        public static GrupoTerceroPorTipoOrdenProduccion Get()
        {
            return Singleton<GrupoTerceroPorTipoOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// This method only reads; the class has no method to add or remove the association, and
        /// any error is rethrown as BaseDatosException carrying only its message.
        /// </summary>
        public List<GrupoTercero> ConsultarPorTipoOrdenProduccion(int _TipoOrdenProduccionId)
        {
            try
            {
                Servicios<GrupoTercero> servicios = new Servicios<GrupoTercero>();

                MySqlParameter _TipoOrdenProduccionId1  = new MySqlParameter("_TerceroProveedorId", _TipoOrdenProduccionId);
                return servicios.Select("spGrupoTerceroPorTipoOrdenProduccionConsultarPorTipoOrden", _TipoOrdenProduccionId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
