/*
 * Reads, inserts, updates and deletes product price records by calling named database routines.
 * Each public method builds MySqlParameter objects from its arguments or from a PrecioProducto.
 * Most methods then pass the routine name and that parameter array to a fresh
 * Servicios<PrecioProducto>, which supplies entity lists, the insert result, updates and plain
 * executes. The two DataSet queries call BaseDatos.Get().ExecuteQueryDataSet instead. Every method
 * catches any exception and rethrows it as BaseDatosException built from the original message
 * alone. The class holds no fields, so calls share no state beyond the instance returned by Get.
 */
using System;
using System.Collections.Generic;
using System.Data;

using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class PreciosProductos
    {
        /// <summary>
        /// Private, so outside code cannot use new; the only way in here is Get.
        /// </summary>
        private PreciosProductos()
        {
        }
        /// <summary>
        /// Returns whatever Singleton&lt;PreciosProductos&gt;.Instancia holds; since the class
        /// keeps no fields, repeated calls on it do not affect each other.
        /// </summary>
        public static PreciosProductos Get()
        {
            return Singleton<PreciosProductos>.Instancia;
        }
        /// <summary>
        /// Inserts one price for the warehouse, product and sales-list ids on the entity and
        /// returns the int that Servicios.Insert gives back. PrecioProductoId is not sent.
        /// </summary>
        public int Agregar(PrecioProducto precioProducto)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                // MySqlParameter infers the database type from the boxed value, so the property
                // types on PrecioProducto decide what types reach the routine.
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", precioProducto.BodegaId);
                MySqlParameter prmProductoId = new MySqlParameter("_ProductoId", precioProducto.ProductoId);
                MySqlParameter prmListaVentaId = new MySqlParameter("_ListaVentaId", precioProducto.ListaVentaId);
                MySqlParameter prmPrecio = new MySqlParameter("_Precio", precioProducto.Precio);
                // PorcentajeUtilidad goes out under the name _Utilidad here, while Modificar sends
                // the same property as _PorcentajeUtilidad; each name has to match what its own
                // routine declares.
                MySqlParameter prmUtilidad = new MySqlParameter("_Utilidad", precioProducto.PorcentajeUtilidad);

                return servicios.Insert("spPreciosProductosAgregar", precioProducto,
                                       new[] { prmBodegaId, prmProductoId, prmListaVentaId, prmPrecio, prmUtilidad});
            }
            catch (Exception ex)
            {
                // Only the message text is carried over, so callers must catch BaseDatosException
                // rather than MySqlException or any other driver exception.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Only price and profit percentage are sent alongside the row id. Warehouse, product and
        /// list ids on the entity are ignored, so this method cannot move a price to another
        /// combination.
        /// </summary>
        public void Modificar(PrecioProducto precioProducto)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                MySqlParameter prmPrecioProductoId = new MySqlParameter("_PrecioProducto", precioProducto.PrecioProductoId);
                MySqlParameter prmPrecio = new MySqlParameter("_Precio", precioProducto.Precio);
                MySqlParameter prmUtilidad = new MySqlParameter("_PorcentajeUtilidad", precioProducto.PorcentajeUtilidad);

                servicios.Update("spPreciosProductosModificar", precioProducto,
                                       new[] { prmPrecioProductoId, prmPrecio, prmUtilidad});
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Fetches price rows for a single price id through Servicios.Select, returned as a list of
        /// entities.
        /// </summary>
        public List<PrecioProducto> Consultar(int _PrecioProductoId)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                MySqlParameter prmPrecioProductoId = new MySqlParameter("_PrecioProductoId", _PrecioProductoId);

                return servicios.Select("spPreciosProductosConsultar", new[] { prmPrecioProductoId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Looks up by the same three ids that Agregar sends. Callers can use it to see whether
        /// that combination already has a price before inserting.
        /// </summary>
        public List<PrecioProducto> Consultar(int bodegaId, int productoId, int listaVentaId)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", bodegaId);
                MySqlParameter prmProductoId = new MySqlParameter("_ProductoId", productoId);
                MySqlParameter prmListaVentaId = new MySqlParameter("_listaVentaId", listaVentaId);

                return servicios.Select("spPreciosProductosConsultaPorBodegaPorProductoPorListaVenta", new[] { prmBodegaId, prmProductoId, prmListaVentaId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Returns a DataSet rather than PrecioProducto entities, so callers read the routine's own
        /// columns. The "DataSet" and "SqlResult" strings go to ExecuteQueryDataSet unchanged, and
        /// _Orden is forwarded to the routine without checks.
        /// </summary>
        public DataSet ConsultarPorLineaProductoPorClaseProducto(int _Orden, int _BodegaId, int _LineaProductoId, int _ClaseProducto)
        {
            try
            {
                MySqlParameter prmOrden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter prmLineaProductoId = new MySqlParameter("_LineaProductoId", _LineaProductoId);
                MySqlParameter prmClaseProductoId = new MySqlParameter("_listaVentaId", _ClaseProducto);

                return BaseDatos.Get().ExecuteQueryDataSet("spPreciosProductosConsultarPorLineaPorClase", "DataSet", "SqlResult",
                                  new[] { prmOrden, prmBodegaId, prmLineaProductoId, prmClaseProductoId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Uses the same DataSet path as the line and class query, filtered by one purchase id with
        /// the same _Orden argument passed through.
        /// </summary>
        public DataSet ConsultarPorCompra(int _Orden, int _CompraId)
        {
            try
            {
                MySqlParameter prmOrden = new MySqlParameter("_Orden", _Orden);
                MySqlParameter prmCompraId = new MySqlParameter("_CompraId", _CompraId);

                return BaseDatos.Get().ExecuteQueryDataSet("spPreciosProductosConsultarPorCompra", "DataSet", "SqlResult",
                                  new[] { prmOrden, prmCompraId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes through Servicios.Execute and discards any result, so callers learn nothing
        /// about how many rows went.
        /// </summary>
        public void EliminarPorProducto(int _PrecioProductoId)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                MySqlParameter prmPrecioProductoId = new MySqlParameter("_PrecioProductoId", _PrecioProductoId);

                servicios.Execute("spPreciosProductosEliminarPorProducto", new[] { prmPrecioProductoId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes every price row the routine matches for one warehouse; the only feedback to the
        /// caller is an exception on failure.
        /// </summary>
        public void EliminarPorBodega(int _BodegaId)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", _BodegaId);

                servicios.Execute("spPreciosProductosEliminarPorBodega", new[] { prmBodegaId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Bulk delete keyed by sales list, built the same way as the warehouse variant.
        /// </summary>
        public void EliminarPorListaVenta(int _ListaVentaId)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                MySqlParameter prmListaVentaId = new MySqlParameter("_ListaVentaId", _ListaVentaId);

                servicios.Execute("spPreciosProductosEliminarPorListaVenta", new[] { prmListaVentaId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Narrows the delete to one product inside one warehouse. Both ids are required, and their
        /// order in the array follows the method's arguments.
        /// </summary>
        public void EliminarPorBodegaPorProducto(int _BodegaId, int _ProductoId)
        {
            try
            {
                Servicios<PrecioProducto> servicios = new Servicios<PrecioProducto>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter prmProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                servicios.Execute("spPreciosProductosEliminarPorBodegaPorProducto", new[] { prmBodegaId, prmProductoId });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
