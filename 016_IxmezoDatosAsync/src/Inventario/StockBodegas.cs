/*
 * Maintains per-warehouse stock figures for each product through MySQL routines. Each method
 * builds named MySqlParameter values and runs them with a new Servicios instance. Depending on the
 * method, a row is found either by its StockBodegaId key or by the pair of warehouse and product
 * ids. The quantity updates send values the caller has already worked out; no stock arithmetic
 * happens here. Any exception is rethrown as a BaseDatosException built from its message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    /// <summary>
    /// Provee acceso a la entidad StockBodega, que es la que almacena la información del Stock de un producto en la correspondiente bodega.
    /// </summary>
    public class StockBodegas
    {
        /// <summary>
        /// The private constructor means the instance is obtained only through Get, which returns
        /// Singleton&lt;StockBodegas&gt;.Instancia.
        /// </summary>
        private StockBodegas() { }

        /// <summary>
        /// Proporciona una instancia de <see cref="StockBodegas"/> para poder invocar sin problemas el API BDParqueaderos
        /// </summary>
        /// <returns>
        /// Instancia de <see cref="StockBodegas"/> para poder invocar el API
        /// </returns>
        public static StockBodegas Get()
        {
            return Singleton<StockBodegas>.Instancia;
        }

        /// <summary>
        /// Looks up by the warehouse and product pair and returns a list. For example, Consultar(2,
        /// 55) sends _BodegaId 2 and _ProductoId 55.
        /// </summary>
        public List<StockBodega> Consultar(int _BodegaId, int _ProductoId)
        {
            try
            {

                Servicios<StockBodega> services = new Servicios<StockBodega>();

                MySqlParameter bodegaIdParam = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter productoIdParam = new MySqlParameter("_ProductoId", _ProductoId);

                return services.Select("spStockBodegaConsultar", bodegaIdParam, productoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un nuevo registro de Stock por Bodega
        /// </summary>
        public int Agregar(StockBodega stockBodega)
        {
            try
            {
                Servicios<StockBodega> services = new Servicios<StockBodega>();

                MySqlParameter bodegaIdParam = new MySqlParameter("_BodegaId", stockBodega.BodegaId);
                MySqlParameter productoIdParam = new MySqlParameter("_ProductoId", stockBodega.ProductoId);
                MySqlParameter stockMinimoParam = new MySqlParameter("_StockMinimo", stockBodega.StockMinimo);
                MySqlParameter stockMaximoParam = new MySqlParameter("_StockMaximo", stockBodega.StockMaximo);
                MySqlParameter stockActualParam = new MySqlParameter("_StockActual", stockBodega.StockActual);
                MySqlParameter stockReservadoParam = new MySqlParameter("_StockReservado", stockBodega.StockReservado);
                // StockDisponible is taken from the entity as given, not computed here from
                // StockActual and StockReservado.
                MySqlParameter stockDisponibleParam = new MySqlParameter("_StockDisponible", stockBodega.StockDisponible);

                // Passes the entity and all seven parameters, then returns the int that Insert
                // yields.
                return services.Insert("spStockBodegaAgregar", stockBodega, bodegaIdParam, productoIdParam, stockMinimoParam, stockMaximoParam, stockActualParam, stockReservadoParam, stockDisponibleParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Actualiza los datos de Stock de la bodega de acuerdo a la mercancía recibida
        /// </summary>
        public void ModificarStockDisponible(int _StockBodegaId, decimal _StockActual, decimal _StockDisponible)
        {
            try
            {
                // Sends the current and available figures together in one routine call keyed by
                // StockBodegaId, so both change in the same call rather than in two separate ones.
                Servicios<CostoBodega> services = new Servicios<CostoBodega>();

                MySqlParameter stockBodegaIdParam = new MySqlParameter("_StockBodegaId", _StockBodegaId);
                MySqlParameter stockActualParam = new MySqlParameter("_StockActual", _StockActual);
                MySqlParameter stockDisponibleParam = new MySqlParameter("_StockDisponible", _StockDisponible);

                services.Execute("spStockBodegaModificaStockDisponible", stockBodegaIdParam, stockActualParam, stockDisponibleParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates only the reserved quantity of the row picked by StockBodegaId. StockActual and
        /// StockDisponible are not sent, so the caller handles any change to them with
        /// ModificarStockDisponible.
        /// </summary>
        public void ModificarStockReservado(int _StockBodegaId, decimal _StockReservado)
        {
            try
            {
                Servicios<CostoBodega> services = new Servicios<CostoBodega>();

                MySqlParameter stockBodegaIdParam = new MySqlParameter("_StockBodegaId", _StockBodegaId);
                MySqlParameter stockReservadoParam = new MySqlParameter("_StockReservado", _StockReservado);

                services.Execute("spStockBodegaModificaStockReservado", stockBodegaIdParam, stockReservadoParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Unlike the other updates, this one finds the row by warehouse and product ids instead of
        /// StockBodegaId, and sends a single _Stock value.
        /// </summary>
        public void ModificarStock(int _BodegaId, int _ProductoId, decimal _Stock)
        {
            try
            {
                Servicios<CostoBodega> services = new Servicios<CostoBodega>();

                MySqlParameter bodegaIdParam = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter productoIdParam = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter stockParam = new MySqlParameter("_Stock", _Stock);

                services.Execute("spStockBodegaModificaStock", bodegaIdParam, productoIdParam, stockParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes both limits in one call keyed by StockBodegaId. This method does not compare the
        /// two values, so a minimum of 20 with a maximum of 5 is passed on as given.
        /// </summary>
        public void ModificarMinimoMaximo(int _StockBodegaId, decimal _StockMinimo, decimal _StockMaximo)
        {
            try
            {
                Servicios<StockBodega> services = new Servicios<StockBodega>();

                MySqlParameter stockBodegaIdParam = new MySqlParameter("_StockBodegaId", _StockBodegaId);
                MySqlParameter stockMinimoParam = new MySqlParameter("_StockMinimo", _StockMinimo);
                MySqlParameter stockMaximoParam = new MySqlParameter("_StockMaximo", _StockMaximo);

                services.Execute("spStockBodegaModificarMinimoMaximo", stockBodegaIdParam, stockMinimoParam, stockMaximoParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
