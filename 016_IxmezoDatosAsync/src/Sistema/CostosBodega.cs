using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// Data access for product costs by warehouse, where each row is keyed by warehouse and
    /// product.
    /// </summary>
    public class CostosBodega
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private CostosBodega() { }

        /// <summary>
        /// Retorna instancia de este objeto.
        /// </summary>
        public static CostosBodega Get()
        {
            // The constructor is private, so the instance is always obtained here.
            return Singleton<CostosBodega>.Instancia;
        }

        /// <summary>
        /// Inserta un registro.
        /// </summary>
        /// <param name="costoBodega">Entidad costo bodega.</param>
        public int AgregarCosto(Ixmezo.Entidades.CostoBodega costoBodega)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoBodega> datos = new Servicios<Ixmezo.Entidades.CostoBodega>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", costoBodega.BodegaId);
                MySqlParameter prmProductoId = new MySqlParameter("_ProductoId", costoBodega.ProductoId);
                // Costo is a decimal and is sent as is, without rounding or a sign check here.
                MySqlParameter prmCosto = new MySqlParameter("_Costo", costoBodega.Costo);

                // Inserts one warehouse and product cost. The int returned comes from Insert.
                return datos.Insert("spCostosBodegaAgregar", costoBodega, prmBodegaId, prmProductoId, prmCosto);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Modifica un registro de costo bodega.
        /// </summary>
        /// <param name="_BodegaId">Identificador único de la bodega.</param>
        /// <param name="_ProductoId">Identificador único del producto.</param>
        /// <param name="_Costo">Costo del producto.</param>
        public void ModificarCosto(int _BodegaId, int _ProductoId, decimal _Costo)
        {
            // The row is found by warehouse and product, not by its own identifier.
            try
            {
                Servicios<Ixmezo.Entidades.CostoBodega> datos = new Servicios<Ixmezo.Entidades.CostoBodega>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter prmProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter prmCosto = new MySqlParameter("_Costo", _Costo);

                // This runs through Execute rather than Update.
                datos.Execute("spCostosBodegaModificar", prmBodegaId, prmProductoId, prmCosto);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registros de costo bodega por bodega.
        /// </summary>
        /// <param name="_BodegaId">Identificador único de la bodega.</param>
        public void EliminarPorBodega(int _BodegaId)
        {
            try
            {
                // Deletes every cost row for the warehouse. Nothing is returned, so callers cannot
                // see how many rows were removed.
                Servicios<Ixmezo.Entidades.PrecioProducto> datos = new Servicios<Ixmezo.Entidades.PrecioProducto>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                datos.Execute("spCostosBodegaEliminarPorBodega", prmBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registros de costo bodega por producto.
        /// </summary>
        /// <param name="_ProductoId">Identificador único del producto.</param>
        public void EliminarPorProducto(int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoBodega> datos = new Servicios<Ixmezo.Entidades.CostoBodega>();
                MySqlParameter prmProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                // Deletes the product's cost in every warehouse.
                datos.Execute("spCostosBodegaEliminarPorProducto", prmProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los costos de bodega por bodega.
        /// </summary>
        /// <param name="_BodegaId">Identificador único de la bodega.</param>
        public List<Ixmezo.Entidades.CostoBodega> ConsultarPorBodega(int _BodegaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoBodega> datos = new Servicios<Ixmezo.Entidades.CostoBodega>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                // All product costs for one warehouse. An empty list means the warehouse has none.
                return datos.Select("spCostosBodegaConsultarPorBodega", prmBodegaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consulta los costos de bodega por bodega y producto.
        /// </summary>
        /// <param name="_BodegaId">Identificador único de la bodega.</param>
        /// <param name="_ProductoId">Identificador único del producto.</param>
        public List<Ixmezo.Entidades.CostoBodega> ConsultarPorProducto(int _BodegaId, int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.CostoBodega> datos = new Servicios<Ixmezo.Entidades.CostoBodega>();
                MySqlParameter prmBodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter prmProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                // Filters by both warehouse and product. The result is a list, so callers check
                // for an empty one before taking the first element.
                return datos.Select("spCostosBodegaConsultarPorProducto", prmBodegaId, prmProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
