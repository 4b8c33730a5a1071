/*
 * Reads and changes Ecp rows by calling named stored procedures. Each method builds a new
 * Servicios<Ecp>, wraps its arguments in MySqlParameter objects, then returns the mapped list or
 * runs an update. No state is kept between calls, so the methods can be used in any order on the
 * single instance that Get returns. Any failure comes back as a BaseDatosException that carries
 * only the original message text.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class Ecp
    {
        /// <summary>
        /// Private, so other code cannot create instances with new and has to go through Get.
        /// </summary>
        private Ecp() { }

        public static Ecp Get()
        {
            return Singleton<Ecp>.Instancia;
        }

        /// <summary>
        /// Even a lookup by one id returns a list, so the caller picks the element it needs.
        /// </summary>
        public List<Ixmezo.Entidades.Ecp> Consultar(int _EcpId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Ecp>();
                var _cmd = new MySqlParameter("_EcpId", _EcpId);
                return baseDatos.Select("spEcpConsultar", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Ecp> ConsultarOrdenCodigo()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Ecp>();
                return baseDatos.Select("spEcpConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Ecp> ConsultarOrdenNombre()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Ecp>();
                return baseDatos.Select("spEcpConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The formula text goes to the procedure unchanged, with no checks here. Nothing is
        /// returned to confirm that a row was changed.
        /// </summary>
        public void ModificarFormula(int _EcpId, string _Formula) 
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Ecp>();
                var _cmdEcpId = new MySqlParameter("_EcpId", _EcpId);
                var _cmdFormula = new MySqlParameter("_Formula", _Formula);
                baseDatos.Update("spEcpModificarFormula", _cmdEcpId, _cmdFormula);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
