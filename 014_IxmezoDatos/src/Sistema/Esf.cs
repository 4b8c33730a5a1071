/*
 * Reads and updates Esf rows through stored procedures. Each call creates its own Servicios
 * object, so no connection or cached data is kept between methods. That means they can be called
 * in any order on the single instance that Get returns. Queries return lists mapped by Servicios,
 * and the update methods return nothing. Every failure is rethrown as BaseDatosException built
 * from the message text alone.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Sistema
{
    public class Esf
    {
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private Esf() { }

        /// <summary>
        /// Returns the instance held by Singleton&lt;Esf&gt;.Instancia rather than creating a new
        /// one.
        /// </summary>
        public static Esf Get()
        {
            return Singleton<Esf>.Instancia;
        }

        /// <summary>
        /// The lookup is by _EsfId, and the answer is still a list for the caller to index.
        /// </summary>
        public List<Ixmezo.Entidades.Esf> Consultar(int _EsfId)
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Esf>();
                var _cmd = new MySqlParameter("_EsfId", _EsfId);
                return baseDatos.Select("spEsfConsultar", _cmd);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Sorting comes from the procedure, not from this code, which only forwards the call.
        /// </summary>
        public List<Ixmezo.Entidades.Esf> ConsultarOrdenCodigo()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Esf>();
                return baseDatos.Select("spEsfConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// The same as ConsultarOrdenCodigo except for the procedure name.
        /// </summary>
        public List<Ixmezo.Entidades.Esf> ConsultarOrdenNombre()
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Esf>();
                return baseDatos.Select("spEsfConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void ModificarFormula(int _EsfId, string _Formula) 
        {
            try
            {
                var baseDatos = new Servicios<Ixmezo.Entidades.Esf>();
                var _cmdEsfId = new MySqlParameter("_EcpId", _EsfId);
                var _cmdFormula = new MySqlParameter("_Formula", _Formula);
                baseDatos.Update("spEsfModificarFormula", _cmdEsfId, _cmdFormula);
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
                var baseDatos = new Servicios<Ixmezo.Entidades.Venta>();
                var _cmdEfeId = new MySqlParameter("_EfeId", _EsfId);
                var _cmdCuentaFlujoEfectivoId = new MySqlParameter("_CuentaFlujoEfectivoId", _CuentaContableId);
                baseDatos.Update("spEsfModificarCuentaContable", _cmdEfeId, _cmdCuentaFlujoEfectivoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
