/*
 * Data access for Efe rows. Every method opens its own Servicios<Efe>, passes any arguments as
 * named MySqlParameter values to one stored procedure, and returns either the list mapped by
 * Servicios or nothing for the update. No fields are shared, so calls have no required order.
 * Every exception is caught and rethrown as BaseDatosException, keeping only the message, so
 * callers lose the original exception type and stack trace.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class Efe
    {
        /// <summary>
        /// Private constructor: the only way in is through Get.
        /// </summary>
        private Efe() { }

        public static Efe Get()
        {
            return Singleton<Efe>.Instancia;
        }

        public List<Ixmezo.Entidades.Efe> Consultar(int _EfeId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Efe>();
                var _cmd = new MySqlParameter("_EfeId", _EfeId);
                return baseDatos.Select("spEfeConsultar", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// These two listings pass no parameters. They differ only in the procedure they call, and
        /// that procedure sets the sort order.
        /// </summary>
        public List<Ixmezo.Entidades.Efe> ConsultarOrdenCodigo()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Efe>();
                return baseDatos.Select("spEfeConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Efe> ConsultarOrdenNombre()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Efe>();
                return baseDatos.Select("spEfeConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void ModificarFormula(int _EfeId, string _Formula) 
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Efe>();
                var _cmdEfeId = new MySqlParameter("_EfeId", _EfeId);
                var _cmdFormula = new MySqlParameter("_Formula", _Formula);
                baseDatos.Update("spEfeModificarFormula", _cmdEfeId, _cmdFormula);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
