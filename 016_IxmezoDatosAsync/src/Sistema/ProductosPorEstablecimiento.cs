/*
 * Manages which products are linked to which establishments through MySQL stored procedures.
 * Agregar inserts one product and establishment pair, the two Consultar methods list the products
 * for an establishment or the establishments for a product, and the two Eliminar methods remove
 * links keyed on one side. Each call builds its own Servicios<T> and MySqlParameters, so nothing
 * is shared between calls, and errors come back as BaseDatosException holding only the message.
 */
using System;
using System.Data;
using System.Transactions;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ProductosPorEstablecimiento
    {
        #region Constructores
        /// <summary>
        /// Instances come only from Get, which returns
        /// Singleton&lt;ProductosPorEstablecimiento&gt;.Instancia; the private constructor blocks
        /// creation from outside.
        /// </summary>
        private ProductosPorEstablecimiento() { }
        public static ProductosPorEstablecimiento Get()
        {
            return Singleton<ProductosPorEstablecimiento>.Instancia;
        }
        #endregion

        public int Agregar(Producto_Establecimiento _Producto_Establecimiento)
        {
            try
            {
                Servicios<Producto_Establecimiento> serviciosAsync = new Servicios<Producto_Establecimiento>();
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", _Producto_Establecimiento.ProductoId);
                MySqlParameter parEstablecimientoId = new MySqlParameter("_EstablecimientoId", _Producto_Establecimiento.EstablecimientoId);
                // Both ids are taken from the entity and passed with it to Servicios.Insert; the
                // int that call returns is the method's result.
                return serviciosAsync.Insert("spProductoPorEstablecimientoAgregar", _Producto_Establecimiento, parProductoId, parEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Given an establishment id, lists its products as Producto; ConsultarPorProducto below is
        /// the mirror and lists the establishments for one product.
        /// </summary>
        public List<Producto> ConsultarPorEstablecimiento(int _EstablecimientoId)
        {
            try
            {
                Servicios<Producto> serviciosAsync = new Servicios<Producto>();
                MySqlParameter parEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);

                return serviciosAsync.Select("spProductoPorEstablecimientoConsultarPorEstablecimiento", parEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Establecimiento> ConsultarPorProducto(int _ProductoId)
        {
            try
            {
                Servicios<Establecimiento> serviciosAsync = new Servicios<Establecimiento>();
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                return serviciosAsync.Select("spProductoPorEstablecimientoConsultarPorProducto", parProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Removes every link for one establishment id; nothing is returned to the caller.
        /// </summary>
        public void EliminarPorEstablecimiento(int _EstablecimientoId)
        {
            try
            {
                Servicios<Producto> serviciosAsync = new Servicios<Producto>();
                MySqlParameter parEstablecimientoId = new MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                serviciosAsync.Select("spProductoPorEstablecimientoEliminarPorEstablecimiento", parEstablecimientoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same as EliminarPorEstablecimiento, keyed on the product id instead.
        /// </summary>
        public void EliminarPorProducto(int _ProductoId)
        {
            try
            {
                Servicios<Producto> serviciosAsync = new Servicios<Producto>();
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                serviciosAsync.Select("spProductoPorEstablecimientoEliminarPorProducto", parProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
