/*
 * Reads and maintains TipoCompra rows through stored procedures: listings ordered by code or name,
 * lookups by code or id, a suggested code, and add, modify and delete. Each method builds its own
 * Servicios<TipoCompra>, except CodigoSugerido, which reads an integer through BaseDatos.Get().
 * Each method apart from Get rethrows any exception as BaseDatosException with only the original
 * message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;


namespace Ixmezo.Datos.Async.Sistema
{

    using Ixmezo.Clases;

    public class TiposCompra
    {
        #region Constructor

        private TiposCompra() { }

        /// <summary>
        /// Returns what Singleton&lt;TiposCompra&gt;.Instancia holds. The private constructor
        /// leaves no other way to get an object.
        /// </summary>
        public static TiposCompra Get()
        {
            return Singleton<TiposCompra>.Instancia;
        }


        #endregion

        #region Métodos Generales

        /// <summary>
        /// Lists all rows with no parameters. ConsultarOrdenNombre below differs only in which
        /// procedure it calls.
        /// </summary>
        public List<TipoCompra> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<TipoCompra> servicios = new Servicios<TipoCompra>();
                return servicios.Select("spTiposCompraConsultarOrdenCodigo");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<TipoCompra> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<TipoCompra> servicios = new Servicios<TipoCompra>();
                return servicios.Select("spTiposCompraConsultarOrdenNombre");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Looks up by the code string and, like the id lookup, returns a list rather than one
        /// object.
        /// </summary>
        public List<TipoCompra> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<TipoCompra> servicios = new Servicios<TipoCompra>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", _Codigo);
                return servicios.Select("spTiposCompraConsultarPorCodigo", pCodigo);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public List<TipoCompra> Consultar(int _TipoCompraId)
        {
            try
            {
                Servicios<TipoCompra> servicios = new Servicios<TipoCompra>();
                MySqlParameter pTipoCompraId = new MySqlParameter("_TipoCompraId", _TipoCompraId);
                return servicios.Select("spTiposCompraConsultar", pTipoCompraId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }


        /// <summary>
        /// Only reads the integer from the procedure and creates nothing, so the code is a
        /// suggestion until Agregar sends a Codigo.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spTiposCompraConsultarCodigoSugerido");
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// TipoCompraId is not sent. Codigo and Nombre are, together with the object itself, and
        /// the int from Insert is returned.
        /// </summary>
        public int Agregar(TipoCompra TipoCompra)
        {
            try
            {
                Servicios<TipoCompra> servicios = new Servicios<TipoCompra>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", TipoCompra.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", TipoCompra.Nombre);

                return servicios.Insert("spTiposCompraAgregar", TipoCompra, pCodigo, pNombre);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        /// <summary>
        /// The row is chosen by TipoCompraId, so the object must hold the stored id. Codigo and
        /// Nombre are sent in full.
        /// </summary>
        public void Modificar(TipoCompra TipoCompra)
        {
            try
            {
                Servicios<TipoCompra> servicios = new Servicios<TipoCompra>();
                MySqlParameter pTipoCompraId = new MySqlParameter("_TipoCompraId", TipoCompra.TipoCompraId);
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", TipoCompra.Codigo);
                MySqlParameter pNombre = new MySqlParameter("_Nombre", TipoCompra.Nombre);
                servicios.Update("spTiposCompraModificar", TipoCompra, pTipoCompraId, pCodigo, pNombre);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        public void Eliminar(int provinciaId)
        {
            try
            {
                Servicios<TipoCompra> servicios = new Servicios<TipoCompra>();
                // The provinciaId argument is the TipoCompra id, and it is sent as _TipoCompraId.
                MySqlParameter pTipoCompraId = new MySqlParameter("_TipoCompraId", provinciaId);
                servicios.Execute("spTiposCompraEliminar", pTipoCompraId);
            }
            catch (Exception exception)
            {
                throw new BaseDatosException(exception.Message);
            }
        }

        #endregion

    }
}
