/*
 * Reads the full nutrient catalogue in one of two orders, by code or by name, each through its own
 * parameterless stored procedure, with failures rethrown as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class Nutrientes
    {
        /// <summary>
        /// Private so that instances come only through Get; the class holds no fields, so the
        /// shared instance keeps no state.
        /// </summary>
        private Nutrientes()
        { }

        /// <summary>
        /// Instancia única de la clase
        /// </summary>
        public static Nutrientes Get()
        {
            return Singleton<Nutrientes>.Instancia;
        }

        #region Métodos Públicos

        /// <summary>
        /// Consulta todos los nutrientes ordenados por Codigo
        /// </summary>
        public List<Nutriente> ConsultarOrdenCodigo()
        {
            try
            {
                var _Servicios = new Servicios<Nutriente>();
                // An empty parameter array is passed because the procedure takes no inputs;
                // sorting happens in the procedure, not in C#.
                var _Parametros = new MySqlParameter[]{};
                return _Servicios.Select("spNutrientesConsultarOrdenCodigo", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta todos los nutrientes ordenados por nombre
        /// </summary>
        public List<Nutriente> ConsultarOrdenNombre()
        {
            try
            {
                var _Servicios = new Servicios<Nutriente>();
                // Same flow as ConsultarOrdenCodigo; only the procedure name differs, and with it
                // the order of the returned list.
                var _Parametros = new MySqlParameter[]{};
                return _Servicios.Select("spNutrientesConsultarOrdenNombre", _Parametros);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
