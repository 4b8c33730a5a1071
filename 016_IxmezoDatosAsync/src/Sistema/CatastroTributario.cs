using Ixmezo.Entorno;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Linq;

using Ixmezo.Datos;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Clase utilizada para acceder a la tabla CatastroTributario
    /// </summary>
    public class CatastroTributario
    {
        #region Singleton
        /// <summary>
        /// Constructor Singleton
        /// </summary>
        private CatastroTributario() { }
        /// <summary>
        /// Retorna la única instancia de esta clase
        /// </summary>
        /// <returns></returns>
        public static CatastroTributario Get()
        {
            // Looks up taxpayers in the shared system registry, not in the company database.
            return Singleton<CatastroTributario>.Instancia;
        }
        #endregion


        /// <summary>
        /// Consultar
        /// </summary>
        /// <param name="_RUC"></param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.Tercero> Consultar(string _RUC)
        {
            // Saves the current database selection so it can be put back after the query
            // against the system database.
            var BaseDatos = Variables.BaseDatos;
            try
            {
                // Switches the global selection so that the Servicios created next connects to the
                // system database.
                Variables.BaseDatos = Variables.BaseDatosSistema;
                Servicios<Ixmezo.Entidades.Tercero> servicios = new Servicios<Ixmezo.Entidades.Tercero>();
                MySqlParameter param1 = new MySqlParameter("_RUC", _RUC);
                var rtn = servicios.Select("spCatastroTributarioConsultar", param1);
                // Several taxpayers can match; an empty list means the RUC is not in the registry.
                return rtn;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
            finally
            {
                // Restores the saved database whether the query succeeds or throws.
                Variables.BaseDatos = BaseDatos;
            }
        }

    }
}
