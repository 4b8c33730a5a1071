/*
 * Provides stored-procedure access to payment method types: two full listings, lookups by code or
 * by id, a suggested code, insert, update and delete. Get returns the shared instance, and the
 * class keeps no state, so the methods can be called in any order. CodigoSugerido reads a single
 * integer through BaseDatos.Get().ExecuteScalarInteger, while every other method goes through a
 * fresh Servicios<TipoMetodoPago>. All errors leave as BaseDatosException carrying the original
 * message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposMetodosPago
    {
        #region Constructores

        TiposMetodosPago() { }

        #endregion

        #region Metodos Estaticos

        public static TiposMetodosPago Get()
        {
            return Singleton<TiposMetodosPago>.Instancia;
        }

        #endregion

        #region ConsultarOrdenCodigo

        /// <summary>
        /// No sorting happens in C#; rows keep the order the procedure returns.
        /// </summary>
        public List<TipoMetodoPago> ConsultarOrdenCodigo()
        {
            try
            {
                var servicios = new Servicios<TipoMetodoPago>();
                return servicios.Select("spTiposMetodosPagoConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarOrdenNombre

        public List<TipoMetodoPago> ConsultarOrdenNombre()
        {
            try
            {
                var servicios = new Servicios<TipoMetodoPago>();
                return servicios.Select("spTiposMetodosPagoConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Consultar 

        /// <summary>
        /// Overloaded with Consultar(int), so the argument's static type decides which procedure
        /// runs: a string selects the by-code lookup and an int the by-id one.
        /// </summary>
        public List<TipoMetodoPago> Consultar(string codigo) 
        {
            try
            {
                var servicios = new Servicios<TipoMetodoPago>();
                var oCodigo = new MySqlParameter("_Codigo", codigo);

                return servicios.Select
                (
                    "spTiposMetodosPagoConsultarPorCodigo",
                    oCodigo
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Consultar

        /// <summary>
        /// Lookup by id; the list is returned without checking how many rows it holds.
        /// </summary>
        public List<TipoMetodoPago> Consultar(int TipoMetodoPagoId)
        {
            try
            {
                var servicios = new Servicios<TipoMetodoPago>();
                var oTipoMetodoPagoId = new MySqlParameter("_TipoMetodoPagoId", TipoMetodoPagoId);

                return servicios.Select
                (
                    "spTiposMetodosPagoConsultar",
                    oTipoMetodoPagoId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region CodigoSugerido

        /// <summary>
        /// Reads one integer from the procedure through BaseDatos instead of Servicios. No row is
        /// written here, so Agregar must still be called to store a type with that code.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposMetodosPagoConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Agregar

        /// <summary>
        /// Sends Codigo and Nombre without any id and returns the int produced by Servicios.Insert.
        /// </summary>
        public int Agregar(TipoMetodoPago metodoPago)
        {
            try
            {
                var servicios = new Servicios<TipoMetodoPago>();
                var oCodigo = new MySqlParameter("_Codigo", metodoPago.Codigo);
                var oNombre = new MySqlParameter("_Nombre", metodoPago.Nombre);

                return servicios.Insert
                (
                    "spTiposMetodosPagoAgregar",
                    metodoPago,
                    oCodigo, oNombre
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Modificar

        /// <summary>
        /// _TipoMetodoPagoId selects the row to change, while Codigo and Nombre carry the new
        /// values.
        /// </summary>
        public void Modificar(TipoMetodoPago metodoPago)
        {
            try
            {
                var servicios = new Servicios<TipoMetodoPago>();
                var oMetodoPagoId = new MySqlParameter("_TipoMetodoPagoId", metodoPago.TipoMetodoPagoId);
                var oCodigo = new MySqlParameter("_Codigo", metodoPago.Codigo);
                var oNombre = new MySqlParameter("_Nombre", metodoPago.Nombre);

                servicios.Update
                (
                    "spTiposMetodosPagoModificar",
                     metodoPago,
                    oMetodoPagoId, oCodigo, oNombre
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Eliminar

        /// <summary>
        /// Deletes by id only; no entity is needed.
        /// </summary>
        public void Eliminar(int metodoPagoId)
        {
            try
            {
                var servicios = new Servicios<TipoMetodoPago>();
                var oTipoMetodoPagoId = new MySqlParameter("_TipoMetodoPagoId", metodoPagoId);
                servicios.Execute
                (
                    "spTiposMetodosPagoEliminar",
                    oTipoMetodoPagoId
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
