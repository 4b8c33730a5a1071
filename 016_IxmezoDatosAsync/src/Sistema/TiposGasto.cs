/*
 * Handles expense types in MySQL through stored procedures mapped onto TipoGasto: two ordered
 * listings, lookups by code and by id, a suggested next code, and insert, update and delete by id.
 * Queries and writes go through a fresh Servicios<TipoGasto> on each call, while CodigoSugerido
 * calls BaseDatos directly for one integer. Every failure is rethrown as BaseDatosException with
 * only the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposGasto
    {
        #region Constructores y Singleton
        private TiposGasto() { }
        public static TiposGasto Get()
        {
            return Singleton<TiposGasto>.Instancia;
        }
        #endregion

        #region Metodos
        public List<TipoGasto> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<TipoGasto> serviciosAsync = new Servicios<TipoGasto>();
                return serviciosAsync.Select("spTiposGastoConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<TipoGasto> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<TipoGasto> serviciosAsync = new Servicios<TipoGasto>();
                return serviciosAsync.Select("spTiposGastoConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The code lookup takes a string and returns a list, the same shape as Consultar by id.
        /// </summary>
        public List<TipoGasto> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<TipoGasto> serviciosAsync = new Servicios<TipoGasto>();
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", _Codigo);
                return serviciosAsync.Select("spTiposGastoConsultarPorCodigo", parCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// A lookup by id returns a List&lt;TipoGasto&gt; rather than a single object.
        /// </summary>
        public List<TipoGasto> Consultar(int _TipoGastoId)
        {
            try
            {
                Servicios<TipoGasto> serviciosAsync = new Servicios<TipoGasto>();
                MySqlParameter parTipoGastoId = new MySqlParameter("_TipoGastoId", _TipoGastoId);
                return serviciosAsync.Select("spTiposGastoConsultar", parTipoGastoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public int CodigoSugerido()
        {
            try
            {
                int parCodigoSugerido = BaseDatos.Get().ExecuteScalarInteger("spTiposGastoConsultarCodigoSugerido");
                // Unlike Paises.CodigoSugerido, the value is returned as a plain int with no zero
                // padding, so a result of 7 stays 7 and any formatting is left to the caller.
                return parCodigoSugerido;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only the code and name are sent and the id is not part of the insert; the int from
        /// Servicios.Insert is returned unchanged.
        /// </summary>
        public int Agregar(TipoGasto TipoGasto)
        {
            try
            {
                Servicios<TipoGasto> serviciosAsync = new Servicios<TipoGasto>();
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", TipoGasto.Codigo);
                MySqlParameter parNombre = new MySqlParameter("_Nombre", TipoGasto.Nombre);
                return serviciosAsync.Insert("spTiposGastoAgregar", TipoGasto, parCodigo, parNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the id along with the same code and name as Agregar, so a new field on TipoGasto
        /// must be bound both here and in Agregar.
        /// </summary>
        public void Modificar(TipoGasto TipoGasto)
        {
            try
            {
                Servicios<TipoGasto> serviciosAsync = new Servicios<TipoGasto>();
                MySqlParameter parTipoGastoId = new MySqlParameter("_TipoGastoId", TipoGasto.TipoGastoId);
                MySqlParameter parCodigo = new MySqlParameter("_Codigo", TipoGasto.Codigo);
                MySqlParameter parNombre = new MySqlParameter("_Nombre", TipoGasto.Nombre);

                serviciosAsync.Update("spTiposGastoModificar", TipoGasto, parTipoGastoId, parCodigo, parNombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// provinciaId is bound to _TipoGastoId for spTiposGastoEliminar; the Execute result is not
        /// read, so the caller learns nothing about how many rows were removed.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<TipoGasto> serviciosAsync = new Servicios<TipoGasto>();
                MySqlParameter parTipoGastoId = new MySqlParameter("_TipoGastoId", provinciaId);

                serviciosAsync.Execute("spTiposGastoEliminar", parTipoGastoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
