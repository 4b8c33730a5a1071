/*
 * Manages which products a third party carries and the third party's own code for each, through
 * stored procedures. Agregar uses the Producto_Tercero type from Ixmezo.Entidades, while all three
 * lookups return the Producto_Tercero type from Ixmezo.Clases, and the fully qualified names keep
 * the two apart. Rows can be found by the third party's code, by third party or by product. They
 * can be deleted by link id, by third party or by product. The deletes run Execute on a
 * Servicios<Producto> and read no rows back.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Sistema
{
    public class ProductosPorTercero
    {
        private ProductosPorTercero()
        {
            
        }
        /// <summary>
        /// Returns the shared instance from Singleton&lt;T&gt;; the constructor is private.
        /// </summary>
        public static ProductosPorTercero Get()
        {
            return Singleton<ProductosPorTercero>.Instancia;
        }

        /// <summary>
        /// Passes the entity to Insert along with its product id, third-party id and code
        /// parameters; the int result is what Insert returns.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Producto_Tercero _Producto_Tercero)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Producto_Tercero> servicios = new Servicios<Ixmezo.Entidades.Producto_Tercero>();

                MySqlParameter _ProductoId = new MySqlParameter("_ProductoId", _Producto_Tercero.ProductoId);
                MySqlParameter _TerceroId = new MySqlParameter("_TerceroId", _Producto_Tercero.TerceroId);
                MySqlParameter _CodigoProductoTercero = new MySqlParameter("_TerceroId", _Producto_Tercero.Codigo);



                return servicios.Insert("spProductoPorTerceroAgregar",_Producto_Tercero, _ProductoId, _TerceroId, _CodigoProductoTercero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Finds links by third party and that party's own product code. The string is sent
        /// unchanged, with no trimming or case change here. A list comes back because nothing in
        /// this code limits the match to one row.
        /// </summary>
        public List<Ixmezo.Clases.Producto_Tercero> ConsultarPorCodigo(int _TerceroId, string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Clases.Producto_Tercero> servicios = new Servicios<Ixmezo.Clases.Producto_Tercero>();

                MySqlParameter _TerceroId1 = new MySqlParameter("_TerceroId", _TerceroId);
                MySqlParameter _CodigoProductoTercero = new MySqlParameter("_Codigo", _Codigo);

                return servicios.Select("spProductoPorTerceroConsultarPorCodigo", _TerceroId1, _CodigoProductoTercero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns every product link stored for one third party, as Ixmezo.Clases objects.
        /// </summary>
        public List<Ixmezo.Clases.Producto_Tercero> ConsultarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Producto_Tercero> servicios = new Servicios<Ixmezo.Clases.Producto_Tercero>();

                MySqlParameter _TerceroId1 = new MySqlParameter("_TerceroId", _TerceroId);

                return servicios.Select("spProductoPorTerceroConsultarPorTercero", _TerceroId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the links for one product across third parties, as Ixmezo.Clases objects.
        /// </summary>
        public List<Ixmezo.Clases.Producto_Tercero> ConsultarPorProducto(int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Producto_Tercero> servicios = new Servicios<Ixmezo.Clases.Producto_Tercero>();

                MySqlParameter _ProductoId1 = new MySqlParameter("_ProductoId", _ProductoId);

                return servicios.Select("spProductoPorTerceroConsultarPorProducto", _ProductoId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one link by its own id, not by a product or third-party id.
        /// </summary>
        public void Eliminar(int _Producto_TerceroId)
        {
            try
            {
                Servicios<Producto> servicios = new Servicios<Producto>();

                MySqlParameter _Producto_Tercero  = new MySqlParameter("_Producto_TerceroId", _Producto_TerceroId);

                servicios.Execute("spProductoPorTerceroEliminar",_Producto_Tercero);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by third-party id, the same key that ConsultarPorTercero reads by.
        /// </summary>
        public void EliminarPorTercero(int _TerceroId)
        {
            try
            {
                Servicios<Producto> servicios = new Servicios<Producto>();

                MySqlParameter _TerceroId1 = new MySqlParameter("_TerceroId", _TerceroId);
                servicios.Execute("spProductoPorTerceroEliminarPorTercero",_TerceroId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes by product id, the same key that ConsultarPorProducto reads by.
        /// </summary>
        public void EliminarPorProducto(int _ProductoId)
        {
            try
            {
                Servicios<Producto> servicios = new Servicios<Producto>();

                MySqlParameter _ProductoId1 = new MySqlParameter("_ProductoId", _ProductoId);
                servicios.Execute("spProductoPorTerceroEliminarPorProducto", _ProductoId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
