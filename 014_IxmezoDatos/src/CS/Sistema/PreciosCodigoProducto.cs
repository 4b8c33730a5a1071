/*
 * Data access for prices attached to product codes. Each method turns its arguments, or the fields
 * of a price entity, into MySqlParameter values and runs one stored procedure through a new
 * Servicios instance. Reads return lists mapped by Servicios, and writes go through Insert, Update
 * or Execute. The class holds no fields, so the shared instance from Get carries no state between
 * calls. Two price types are in play: the unqualified PrecioCodigoProducto for most calls, and
 * Ixmezo.Clases.PrecioCodigoProducto, named in full, for the bodega, line and class query. A price
 * row can be changed in full or in its cost, profit and price figures alone, and every exception
 * is rethrown as BaseDatosException with the original message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.CS.Sistema
{
    /// <summary>
    /// Instances come only from Get, because the constructor is private.
    /// </summary>
    public class PreciosCodigoProducto
    {
        #region Constructores
        /// <summary>
        /// Constructor de la clase PreciosCodigoProducto
        /// </summary>
        private PreciosCodigoProducto()
        {
        }
        /// <summary>
        /// Obtener una Instancia de la clase PreciosCodigoProducto
        /// </summary>
        /// <returns></returns>
        public static PreciosCodigoProducto Get()
        {
            // The instance is taken from Singleton<PreciosCodigoProducto>, so every caller of Get
            // works with that shared object.
            return Singleton<PreciosCodigoProducto>.Instancia;
        }
        #endregion
        /// <summary>
        /// Consultar precios del producto
        /// </summary>
        /// <param name="_BodegaId"></param>
        /// <param name="_LineaProductoId"></param>
        /// <param name="_ClaseProducto"></param>
        /// <returns></returns>
        public List<Ixmezo.Clases.PrecioCodigoProducto> ConsultarPorLineaProductoPorClaseProducto(int _BodegaId, int _LineaProductoId, int _ClaseProducto)
        {
            try
            {
                // Rows here are mapped into the fully qualified Ixmezo.Clases type, not into the
                // unqualified PrecioCodigoProducto that the other methods in this class return.
                var _Servicio = new Servicios<Ixmezo.Clases.PrecioCodigoProducto>();
                var BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                var LineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);
                var listaVentaId = new MySqlParameter("_listaVentaId", _ClaseProducto);
                // The three parameters are passed in the order bodega, product line, then the
                // third argument; Servicios returns the matching rows as a list.
                return _Servicio.Select("spPreciosCodigoProductoConsultarPorLineaPorClase", BodegaId, LineaProductoId, listaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo de consulta precios de productos
        /// </summary>
        /// <param name="_CodigoProductoId">_CodigoProductoId</param>
        /// <returns>Lista de precios de un producto</returns>
        public List<PrecioCodigoProducto> Consultar(int _CodigoProductoId)
        {
            try
            {
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                var CodigoProductoId = new MySqlParameter("_CodigoProductoId", _CodigoProductoId);
                // Lists the prices of one product code by its id, keyed on _CodigoProductoId.
                return _Servicio.Select("spPreciosCodigoProductoConsultar", CodigoProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo de consulta precios de productos
        /// </summary>
        /// <param name="_PrecioCodigoProductoId">_PrecioCodigoProductoId</param>
        /// <returns>Lista de precios de un producto</returns>
        public List<PrecioCodigoProducto> ConsultarPorPrecioCodigoProducto(int _PrecioCodigoProductoId)
        {
            try
            {
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                var PrecioCodigoProductoId = new MySqlParameter("_PrecioCodigoProductoId", _PrecioCodigoProductoId);
                // This lookup is keyed on a single price row's id, yet it still returns a list
                // like the other queries.
                return _Servicio.Select("spPreciosCodigoProductoConsultarPorPrecioCodigoProducto", PrecioCodigoProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo de consulta precios de productos
        /// </summary>
        /// <param name="_CodigoProductoId">_CodigoProductoId</param>
        /// <param name="_Cantidad">_Cantidad</param>
        /// <returns>Lista de precios de un producto</returns>
        public List<PrecioCodigoProducto> Consultar(int _CodigoProductoId, decimal _Cantidad)
        {
            try
            {
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                var CodigoProductoId = new MySqlParameter("_CodigoProductoId", _CodigoProductoId);
                var Cantidad = new MySqlParameter("_Cantidad", _Cantidad);
                // Adding a quantity switches to a different procedure from Consultar(int);
                // _Cantidad is a decimal, so fractional quantities such as 2.5 can be sent.
                return _Servicio.Select("spPreciosCodigoProductoConsultarPorCodigoProducto", CodigoProductoId, Cantidad);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Eliminar de precios de producto
        /// </summary>
        /// <param name="_ProductoId">_ProductoId</param>
        /// <returns>None</returns>
        public void Eliminar(int _ProductoId)
        {
            try
            {
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                var ProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                // This delete is keyed on a product id, whereas EliminarPorPrecioCodigoProducto is
                // keyed on one price row's id; any result of Execute is discarded.
                _Servicio.Execute("spPreciosCodigoProductoEliminar", ProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Eliminar de precios de producto
        /// </summary>
        /// <param name="_PrecioCodigoProductoId">_PrecioCodigoProductoId</param>
        /// <returns>None</returns>
        public void EliminarPorPrecioCodigoProducto(int _PrecioCodigoProductoId)
        {
            try
            {
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                var PrecioCodigoProductoId = new MySqlParameter("_PrecioCodigoProductoId", _PrecioCodigoProductoId);
                // This removes by price row id through its own procedure; failures surface only as
                // BaseDatosException.
                _Servicio.Execute("spPreciosCodigoProductoEliminarPorPrecioCodigoProducto", PrecioCodigoProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Modificar de precio de Producto
        /// </summary>
        /// <param name="_PrecioCodigoProductoId">_PrecioCodigoProductoId</param>
        /// <param name="_Costo">_Costo</param>
        /// <param name="_PorcentajeUtilidad">_PorcentajeUtilidad</param>
        /// <param name="_Utilidad">_Utilidad</param>
        /// <param name="_Precio">_Precio</param>
        /// <returns>None</returns>
        public void Modificar(int _PrecioCodigoProductoId, decimal _Costo, decimal _PorcentajeUtilidad, decimal _Utilidad, decimal _Precio)
        {
            // This overload changes only the money figures of one price row, identified by
            // _PrecioCodigoProductoId; name, quantities, dates and the selection flag are not
            // sent.
            try
            {
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                var PrecioCodigoProductoId = new MySqlParameter("_PrecioCodigoProductoId", _PrecioCodigoProductoId);
                var Costo = new MySqlParameter("_Costo", _Costo);
                var PorcentajeUtilidad = new MySqlParameter("_PorcentajeUtilidad", _PorcentajeUtilidad);
                var Utilidad = new MySqlParameter("_Utilidad", _Utilidad);
                var Precio = new MySqlParameter("_Precio", _Precio);
                // It uses Execute, not Update, and computes nothing: Costo, PorcentajeUtilidad,
                // Utilidad and Precio are all sent exactly as given, so keeping them consistent
                // with one another is left to the caller.
                _Servicio.Execute("spPreciosCodigoProductoModificarCostoPrecio", PrecioCodigoProductoId, Costo, PorcentajeUtilidad, Utilidad, Precio);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Agregar de precios de producto
        /// </summary>
        /// <param name="_PrecioCodigoProducto">_PrecioCodigoProducto</param>
        public int Agregar(PrecioCodigoProducto _PrecioCodigoProducto)
        {
            try
            {
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                // The insert binds twelve field values taken from the entity, starting with the
                // owning code id and the bodega id; the price row's own id is not among them.
                var CodigoProductoId = new MySqlParameter("_CodigoProductoId", _PrecioCodigoProducto.CodigoProductoId);
                var BodegaId = new MySqlParameter("_BodegaId", _PrecioCodigoProducto.BodegaId);
                var Nombre = new MySqlParameter("_Nombre", _PrecioCodigoProducto.Nombre);
                var Unidades = new MySqlParameter("_Unidades", _PrecioCodigoProducto.Unidades);
                var Cantidad = new MySqlParameter("_Cantidad", _PrecioCodigoProducto.Cantidad);
                var PorcentajeUtilidad = new MySqlParameter("_PorcentajeUtilidad", _PrecioCodigoProducto.PorcentajeUtilidad);
                var Utilidad = new MySqlParameter("_Utilidad", _PrecioCodigoProducto.Utilidad);
                var Costo = new MySqlParameter("_Costo", _PrecioCodigoProducto.Costo);
                var Precio = new MySqlParameter("_Precio", _PrecioCodigoProducto.Precio);
                // The date range is bound as given; no check here that FechaDesde comes before
                // FechaHasta.
                var FechaDesde = new MySqlParameter("_FechaDesde", _PrecioCodigoProducto.FechaDesde);
                var FechaHasta = new MySqlParameter("_FechaHasta", _PrecioCodigoProducto.FechaHasta);
                // The Seleccionado flag is sent along with the other fields, so it is stored as
                // part of the same insert.
                var Seleccionado = new MySqlParameter("_Seleccionado", _PrecioCodigoProducto.Seleccionado);
                // The entity goes to Insert ahead of the twelve parameters, and Insert's int
                // result is returned to the caller unchanged.
                return _Servicio.Insert("spPreciosCodigoProductoAgregar", _PrecioCodigoProducto, CodigoProductoId, BodegaId, Nombre, Unidades, Cantidad, PorcentajeUtilidad, Utilidad, Costo, Precio, FechaDesde, FechaHasta, Seleccionado);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo Modificar de precios de producto
        /// </summary>
        /// <param name="_PrecioCodigoProducto">_PrecioCodigoProducto</param>
        /// <returns>None</returns>
        public void Modificar(PrecioCodigoProducto _PrecioCodigoProducto)
        {
            try
            {
                // The full-row update binds eleven values, the first carrying the price row's own
                // id.
                var _Servicio = new Servicios<PrecioCodigoProducto>();
                var CodigoProductoId = new MySqlParameter("_CodigoProductoId", _PrecioCodigoProducto.PrecioCodigoProductoId);
                var Nombre = new MySqlParameter("_Nombre", _PrecioCodigoProducto.Nombre);
                var Unidades = new MySqlParameter("_Unidades", _PrecioCodigoProducto.Unidades);
                var Cantidad = new MySqlParameter("_Cantidad", _PrecioCodigoProducto.Cantidad);
                var PorcentajeUtilidad = new MySqlParameter("_PorcentajeUtilidad", _PrecioCodigoProducto.PorcentajeUtilidad);
                var Utilidad = new MySqlParameter("_Utilidad", _PrecioCodigoProducto.Utilidad);
                var Costo = new MySqlParameter("_Costo", _PrecioCodigoProducto.Costo);
                var Precio = new MySqlParameter("_Precio", _PrecioCodigoProducto.Precio);
                var FechaDesde = new MySqlParameter("_FechaDesde", _PrecioCodigoProducto.FechaDesde);
                var FechaHasta = new MySqlParameter("_FechaHasta", _PrecioCodigoProducto.FechaHasta);
                var Seleccionado = new MySqlParameter("_Seleccionado", _PrecioCodigoProducto.Seleccionado);
                // Compared with Agregar, BodegaId is not sent and the entity object is not passed
                // to Update, so those values are not supplied by this call.
                _Servicio.Update("spPreciosCodigoProductoModificar", CodigoProductoId, Nombre, Unidades, Cantidad, PorcentajeUtilidad, Utilidad, Costo, Precio, FechaDesde, FechaHasta, Seleccionado);
            }
            catch (Exception ex)
            {
                // As in every method here, only ex.Message reaches BaseDatosException, so callers
                // handle one exception type whatever failed underneath.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
