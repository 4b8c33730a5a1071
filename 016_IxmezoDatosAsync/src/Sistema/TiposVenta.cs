/*
 * Provides stored-procedure access to sale types: listings in code or name order, lookups by code
 * and by id, a suggested code, insert, update and delete. Get returns the shared instance, and no
 * fields are kept between calls. Writes copy Codigo and Nombre from the TipoVenta entity and add
 * TipoVentaId only on update. Errors are rethrown as BaseDatosException with the original message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposVenta
    {
        #region Constructores

        TiposVenta() { }

        #endregion

        #region Metodos Estaticos

        public static TiposVenta Get()
        {
            return Singleton<TiposVenta>.Instancia;
        }

        #endregion

        #region ConsultarOrdenCodigo

        /// <summary>
        /// Rows come back in the procedure's order; nothing is sorted here.
        /// </summary>
        public List<TipoVenta> ConsultarOrdenCodigo()
        {
            try
            {
                var servicios = new Servicios<TipoVenta>();
                return servicios.Select("spTiposVentaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarOrdenNombre

        public List<TipoVenta> ConsultarOrdenNombre()
        {
            try
            {
                var servicios = new Servicios<TipoVenta>();
                return servicios.Select("spTiposVentaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region ConsultarPorCodigo

        /// <summary>
        /// Unlike TiposMetodosPago, the by-code lookup has its own name instead of being a
        /// Consultar overload, so a string argument cannot reach Consultar.
        /// </summary>
        public List<TipoVenta> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                var servicios = new Servicios<TipoVenta>();
                var oCodigo = new MySqlParameter("_Codigo", _Codigo);

                return servicios.Select
                (
                    "spTiposVentaConsultarPorCodigo",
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
        /// Returns a list for a single id; callers take the element themselves.
        /// </summary>
        public List<TipoVenta> Consultar(int _TipoVentaId)
        {
            try
            {
                var servicios = new Servicios<TipoVenta>();
                var oTipoVentaId = new MySqlParameter("_TipoVentaId", _TipoVentaId);

                return servicios.Select
                (
                    "spTiposVentaConsultar",
                    oTipoVentaId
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
        /// Reads one integer via BaseDatos.ExecuteScalarInteger instead of a Servicios object;
        /// nothing is written.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposVentaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

        #region Agregar

        /// <summary>
        /// No id parameter is sent; the int returned is whatever Servicios.Insert produces for the
        /// entity and its two values.
        /// </summary>
        public int Agregar(TipoVenta TipoVenta)
        {
            try
            {
                var servicios = new Servicios<TipoVenta>();
                var oCodigo = new MySqlParameter("_Codigo", TipoVenta.Codigo);
                var oNombre = new MySqlParameter("_Nombre", TipoVenta.Nombre);
                
                return servicios.Insert
                (
                    "spTiposVentaAgregar",
                    TipoVenta,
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
        /// Sends the same two values as Agregar plus _TipoVentaId, which identifies the row to
        /// change.
        /// </summary>
        public void Modificar(TipoVenta TipoVenta)
        {
            try
            {
                var servicios = new Servicios<TipoVenta>();
                var oTipoVentaId = new MySqlParameter("_TipoVentaId", TipoVenta.TipoVentaId);
                var oCodigo = new MySqlParameter("_Codigo", TipoVenta.Codigo);
                var oNombre = new MySqlParameter("_Nombre", TipoVenta.Nombre);

                servicios.Update
                (
                    "spTiposVentaModificar",
                     TipoVenta,
                    oTipoVentaId, oCodigo, oNombre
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
        /// The argument is bound to _TipoVentaId, so it must be a sale type id.
        /// </summary>
        public void Eliminar(int provinciaId)
        {
            try
            {
                var servicios = new Servicios<TipoVenta>();
                var oTipoVentaId = new MySqlParameter("_TipoVentaId", provinciaId);
                servicios.Execute
                (
                    "spTiposVentaEliminar",
                    oTipoVentaId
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
