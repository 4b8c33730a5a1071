/*
 * Data access for product codes. Each public method turns its arguments into MySqlParameter
 * values, runs one stored procedure through a new Servicios instance, and either returns the
 * mapped rows as a list or returns nothing for delete and update calls. The class keeps no fields,
 * so the single instance handed out by Get carries no state from one call to the next, and calls
 * need no set order. Code searches come in two shapes: rows typed as CodigoProducto, and rows
 * typed as Productos, the latter optionally narrowed by a bodega id. Any failure is rethrown as
 * BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.CS.Sistema
{
    /// <summary>
    /// Class CodigosProducto
    /// </summary>
    public class CodigosProducto
    {
        /// <summary>
        /// Constructor de la clase CodigosProducto
        /// </summary>
        private CodigosProducto()
        {
        }
        /// <summary>
        /// Obtener una Instancia de la clase CodigosProducto
        /// </summary>
        /// <returns>CodigosProducto</returns>
        public static CodigosProducto Get()
        {
            // The constructor is private, so this is the only way callers obtain the class; the
            // instance comes from Singleton<CodigosProducto> rather than from new.
            return Singleton<CodigosProducto>.Instancia;
        }
        /// <summary>
        /// Metodo de consulta de CodigosProducto
        /// </summary>
        /// <param name="_ProductoId">_ProductoId</param>
        /// <returns></returns>
        public List<CodigoProducto> Consultar(int _ProductoId)
        {
            // The try covers building the parameters as well as the database call, so an exception
            // raised by either is converted by the catch below.
            try
            {
                // A fresh Servicios is created on every call and dropped when the method returns;
                // nothing is cached on the class.
                var _Servicio = new Servicios<CodigoProducto>();
                // The name given to the MySqlParameter is what pairs the value with the stored
                // procedure's argument, so it has to match the name the procedure declares.
                var ProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                // Servicios.Select runs the procedure and maps the rows into CodigoProducto
                // objects; the result is a list, so zero, one or many code rows can come back for
                // one product id.
                return _Servicio.Select("spCodigosProductoConsultar", ProductoId);
            }
            catch (Exception ex)
            {
                // Only the message text is passed into BaseDatosException; the original exception
                // object is not handed on, so its type and stack trace stop here.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo de consulta de CodigosProducto
        /// </summary>
        /// <param name="_CodigoProductoId">_CodigoProductoId</param>
        /// <returns>Lista de CodigosProducto</returns>
        public List<CodigoProducto> ConsultarPorCodigoProducto(int _CodigoProductoId)
        {
            try
            {
                var _Servicio = new Servicios<CodigoProducto>();
                // This lookup is keyed on the code row's own id rather than on the owning product
                // id, yet it keeps the list return shape of Consultar.
                var CodigoProductoId = new MySqlParameter("_CodigoProductoId", _CodigoProductoId);
                return _Servicio.Select("spCodigosProductoConsultarPorCodigoProducto", CodigoProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Eliminar de CodigosProducto
        /// </summary>
        /// <param name="_ProductoId">_ProductoId</param>
        /// <returns>None</returns>
        public void Eliminar(int _ProductoId)
        {
            try
            {
                var _Servicio = new Servicios<CodigoProducto>();
                var ProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                // Any result of Execute is discarded, so the caller learns nothing about how many
                // rows were affected; only a thrown BaseDatosException signals a failure.
                _Servicio.Execute("spCodigosProductoEliminar", ProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo EliminarPorCodigoProducto de CodigosProducto
        /// </summary>
        /// <param name="_CodigoProductoId">_CodigoProductoId</param>
        /// <returns>None</returns>
        public void EliminarPorCodigoProducto(int _CodigoProductoId)
        {
            try
            {
                var _Servicio = new Servicios<CodigoProducto>();
                var CodigoProductoId = new MySqlParameter("_ProductoId", _CodigoProductoId);
                // This runs a different procedure from Eliminar, keyed on the value passed to this
                // method.
                _Servicio.Execute("spCodigosProductoEliminarPorCodigoProducto", CodigoProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Agregar de CodigosProducto
        /// </summary>
        /// <param name="_CodigoProducto">_CodigoProducto</param>
        public int Agregar(CodigoProducto _CodigoProducto)
        {
            try
            {
                var _Servicio = new Servicios<CodigoProducto>();
                // Four values are sent: ProductoId, Codigo, Nombre and UnidadesCaja; the code
                // row's own id is not among them.
                var ProductoId = new MySqlParameter("_ProductoId", _CodigoProducto.ProductoId);
                var Codigo = new MySqlParameter("_Codigo", _CodigoProducto.Codigo);
                var Nombre = new MySqlParameter("_Nombre", _CodigoProducto.Nombre);
                var UnidadesCaja = new MySqlParameter("_UnidadesCaja", _CodigoProducto.UnidadesCaja);
                // The entity itself goes to Insert ahead of the parameters, and the int that
                // Insert returns is passed straight back to the caller.
                return _Servicio.Insert("spCodigosProductoAgregar", _CodigoProducto, ProductoId, Codigo, Nombre, UnidadesCaja);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Modificar de CodigosProducto
        /// </summary>
        /// <param name="_CodigoProducto">_CodigoProducto</param>
        /// <returns>None</returns>
        public void Modificar(CodigoProducto _CodigoProducto)
        {
            try
            {
                var _Servicio = new Servicios<CodigoProducto>();
                var ProductoId = new MySqlParameter("_ProductoId", _CodigoProducto.CodigoProductoId);
                var Codigo = new MySqlParameter("_Codigo", _CodigoProducto.Codigo);
                var Nombre = new MySqlParameter("_Nombre", _CodigoProducto.Nombre);
                var UnidadesCaja = new MySqlParameter("_UnidadesCaja", _CodigoProducto.UnidadesCaja);
                // Unlike Agregar, the entity object is not handed to Update; only the four
                // parameters built above reach the procedure.
                _Servicio.Update("spCodigosProductoModificar", ProductoId, Codigo, Nombre, UnidadesCaja);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo de consulta de CodigosProducto
        /// </summary>
        /// <param name="_Codigo">_Codigo</param>
        /// <returns>Lista de CodigosProducto</returns>
        public List<CodigoProducto> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                var _Servicio = new Servicios<CodigoProducto>();
                var Codigo = new MySqlParameter("_Codigo", _Codigo);
                // No check is made on _Codigo here, so null or empty text goes straight to the
                // procedure as the search value.
                return _Servicio.Select("spCodigosProductoConsultarPorCodigo", Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Codigos de producto
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Productos> ConsultarCodigo(string cadena)
        {
            try
            {
                var _Servicio = new Servicios<Productos>();
                var Codigo = new MySqlParameter("_Codigo", cadena);
                // The procedure is the same one ConsultarPorCodigo runs, but Servicios maps the
                // rows into Productos instead of CodigoProducto, so callers get product-shaped
                // results for a code search.
                return _Servicio.Select("spCodigosProductoConsultarPorCodigo", Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Codigos de producto
        /// </summary>
        /// <param name="cadena"></param>
        /// <returns></returns>
        public List<Productos> ConsultarNombre(string cadena)
        {
            try
            {
                var _Servicio = new Servicios<Productos>();
                var Codigo = new MySqlParameter("_Codigo", cadena);
                // The search text is bound as _Codigo; what makes this a name search is the
                // procedure that is called, not the parameter name.
                return _Servicio.Select("spCodigosProductoConsultarPorNombre", Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Codigos de producto
        /// </summary>
        /// <param name="cadena"></param>
        /// <param name="bodegaId"></param>
        /// <returns></returns>
        public List<Productos> ConsultarCodigo(string cadena, int bodegaId)
        {
            try
            {
                var _Servicio = new Servicios<Productos>();
                var Codigo = new MySqlParameter("_Codigo", cadena);
                var BodegaId = new MySqlParameter("_BodegaId", bodegaId);
                // This overload adds _BodegaId and switches to the per-bodega procedure; the
                // parameters go in the order code text, then bodega id.
                return _Servicio.Select("spCodigosProductoConsultarPorCodigoPorBodega", Codigo, BodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Codigos de producto
        /// </summary>
        /// <param name="cadena"></param>
        /// <param name="bodegaId"></param>
        /// <returns></returns>
        public List<Productos> ConsultarNombre(string cadena, int bodegaId)
        {
            try
            {
                var _Servicio = new Servicios<Productos>();
                var Codigo = new MySqlParameter("_Codigo", cadena);
                var BodegaId = new MySqlParameter("_BodegaId", bodegaId);
                // This is the per-bodega counterpart of ConsultarNombre(string): the same _Codigo
                // binding plus _BodegaId, sent in that order.
                return _Servicio.Select("spCodigosProductoConsultarPorNombrePorBodega", Codigo, BodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
