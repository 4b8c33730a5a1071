/*
 * Wraps three stored procedure calls behind a class that outside code can reach only through Get,
 * because the constructor is private. Each method creates a fresh Servicios<BaseDato>, runs one
 * procedure and rethrows any failure as a BaseDatosException that carries only the original
 * message. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class BasesDatos
    {
        private BasesDatos() { }

        public static BasesDatos Get() { return Singleton<BasesDatos>.Instancia; }

        public void BorrarDatosMovimientos()
        {
            try
            {
                Servicios<BaseDato> datos = new Servicios<BaseDato>();

                datos.Execute("_sysBaseDatosEliminarMovimientos");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<BaseDato> Consultar()
        {
            try
            {
                Servicios<BaseDato> datos = new Servicios<BaseDato>();

                return datos.Select("spBaseDatosConsultar");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Name-based overload. The string is passed unchanged as _Nombre, with no trimming or
        /// checks in this method.
        /// </summary>
        public List<BaseDato> Consultar(string _Nombre)
        {
            try
            {
                Servicios<BaseDato> datos = new Servicios<BaseDato>();
                MySqlParameter Nombre = new MySqlParameter("_Nombre", _Nombre);

                return datos.Select("spBaseDatosConsultarPorNombre", Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
