/*
 * Lists and updates Eri rows by calling stored procedures. Each method creates a throwaway
 * Servicios instance and hands it the procedure name and MySqlParameter arguments. The list
 * methods return whatever Servicios maps. The two update methods return nothing and send their
 * changes straight to the database. Errors are turned into BaseDatosException with the original
 * message only, so callers handle a single exception type whatever went wrong underneath.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class Eri
    {
        /// <summary>
        /// Kept private so callers go through Get instead of creating their own instance.
        /// </summary>
        private Eri() { }

        public static Eri Get()
        {
            return Singleton<Eri>.Instancia;
        }

        /// <summary>
        /// The id is sent as _EriId. The result is a list even though one id is given, so callers
        /// read the element they need from it.
        /// </summary>
        public List<Ixmezo.Entidades.Eri> Consultar(int _EriId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Eri>();
                var _cmd = new MySqlParameter("_EriId", _EriId);
                return baseDatos.Select("spEriConsultar", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes no arguments. The called procedure decides the ordering, and ConsultarOrdenNombre
        /// below follows the same pattern with a different procedure.
        /// </summary>
        public List<Ixmezo.Entidades.Eri> ConsultarOrdenCodigo()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Eri>();
                return baseDatos.Select("spEriConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Eri> ConsultarOrdenNombre()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Eri>();
                return baseDatos.Select("spEriConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void ModificarFormula(int _EriId, string _Formula) 
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Eri>();
                var _cmdEriId = new MySqlParameter("_EcpId", _EriId);
                var _cmdFormula = new MySqlParameter("_Formula", _Formula);
                baseDatos.Update("spEriModificarFormula", _cmdEriId, _cmdFormula);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void ModificarCuentaContable(int _EsfId, int _CuentaContableId) 
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Esf>();
                var _cmdEsfId = new MySqlParameter("_EcpId", _EsfId);
                var _cmdCuentaContableId = new MySqlParameter("_CuentaContableId", _CuentaContableId);
                baseDatos.Update("spEriModificarCuentaContable", _cmdEsfId, _cmdCuentaContableId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
