/*
 * Reads and deletes StockBodega rows through MySQL stored procedures via the shared instance from
 * Get. Rows can be removed or listed by product, or listed by bodega. Each call builds one
 * MySqlParameter and wraps any failure in a BaseDatosException carrying the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using config = Ixmezo.Datos.Async.Sistema;

namespace Ixmezo.Datos.Async.Sistema
{
	public class StockBodega
	{
		/// <summary>
		/// Private, so the instance comes only through Get.
		/// </summary>
		private StockBodega()
		{
		}

		public static StockBodega Get()
		{
			return Singleton<StockBodega>.Instancia;
		}

		// ___________________________________________________
		public void EliminarPorProducto(int _ProductoId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.StockBodega> Servicio = new Servicios<Ixmezo.Entidades.StockBodega>();
                MySqlParameter parametro1 = new MySqlParameter("_ProductoId", _ProductoId);
                // Deletes by product id in one call; Execute returns no count to the caller.
                Servicio.Execute("spStockBodegaEliminarPorProducto", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.StockBodega> ConsultarPorProducto(int _ProductoId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.StockBodega> Servicio = new Servicios<Ixmezo.Entidades.StockBodega>();
                MySqlParameter parametro1 = new MySqlParameter("_ProductoId",     _ProductoId);
                // Takes the same product id as EliminarPorProducto; ConsultarPorBodega filters by
                // _BodegaId instead.
                return Servicio.Select("spStockBodegaConsultarPorProducto", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.StockBodega> ConsultarPorBodega(int _BodegaId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.StockBodega> Servicio = new Servicios<Ixmezo.Entidades.StockBodega>();
                MySqlParameter parametro1 = new MySqlParameter("_BodegaId",  _BodegaId);
                return Servicio.Select("spStockBodegaConsultarPorBodega",    parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}
	}
}
