/*
 * Returns the full list of inventory valuation methods from a stored procedure that takes no
 * parameters. Any error is rethrown as BaseDatosException with only the message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data;

namespace Ixmezo.Datos.Sistema
{
    public class MetodosValoracionInventario
    {
        /// <summary>
        /// Private, so code obtains the instance through Get.
        /// </summary>
        private MetodosValoracionInventario() { }

        public static MetodosValoracionInventario Get()
        {
            return Singleton<MetodosValoracionInventario>.Instancia;
        }

        /// <summary>
        /// Nothing is filtered or sorted here. The list comes back exactly as Servicios maps it.
        /// </summary>
        public List<Ixmezo.Entidades.MetodoValoracionInventario> Consultar()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.MetodoValoracionInventario>();
                return baseDatos.Select("spMetodosValoracionInventarioConsultar");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
