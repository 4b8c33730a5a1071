/*
 * Looks up the production conversion units of one product through a single stored procedure,
 * wrapping any failure in a BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class UnidadesConversionProduccion
    {
        /// <summary>
        /// Private so that the stateless instance is reached only through Get.
        /// </summary>
        private UnidadesConversionProduccion()
        { }

        /// <summary>
        /// Instancia única de la clase
        /// </summary>
        public static UnidadesConversionProduccion Get()
        {
            return Singleton<UnidadesConversionProduccion>.Instancia;
        }
        /// <summary>
        /// Consulta todos las unidades de producción ordenados por Codigo
        /// </summary>
        public List<UnidadConversionProduccion> ConsultarOrdenCodigo(int _ProductoId)
        {
            try
            {
                var _Servicios = new Servicios<UnidadConversionProduccion>();
                var _Parametros = new[]
                {
                     new MySqlParameter("_ProductoId", _ProductoId)
                };
                // Filtering by product id and any ordering happen inside the procedure, and the
                // list is returned as received.
                return _Servicios.Select("spUnidadesConversionProduccionConsultarOrdenCodigo", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
