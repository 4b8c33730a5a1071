/*
 * Does the same serial linking as the purchase version, but for credit notes. Agregar ties a
 * serial to a credit-note detail line through spDetalleSerieProductoNotaCreditoCompraAgregar, and
 * Consultar lists serial rows through the matching query procedure. The class holds no fields, so
 * the shared instance from Get carries no state between calls. Each call builds its own Servicios
 * object, and any failure is rewrapped as BaseDatosException with only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Compras {
#region Instancia
#pragma warning disable 1591 // Disable warning due to missing XML comment
public class DetalleSerieProductoNotaCreditoCompra
{

	private DetalleSerieProductoNotaCreditoCompra()
	{
		//No es posible crear una instancia desde fuera de esta clase
	}

	// singleton asegura que solo tenemos una copia de este objeto corriento
	public static DetalleSerieProductoNotaCreditoCompra Get()
	{
		return Singleton<DetalleSerieProductoNotaCreditoCompra>.Instancia;
	}
	#endregion

	#region Métodos


	public int Agregar(Ixmezo.Entidades.DetalleSerieProductoNotaCreditoCompra _SerieProducto)
	{
		try {
			Servicios<Ixmezo.Entidades.DetalleSerieProductoNotaCreditoCompra> Conexion = new Servicios<Ixmezo.Entidades.DetalleSerieProductoNotaCreditoCompra>();
			var _DetalleNotaCreditoCompraId = new MySqlParameter("_DetalleNotaCreditoCompraId", _SerieProducto.DetalleNotaCreditoCompraId);
			var _SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);
			// Both ids come from the entity itself, and the int returned by Insert is passed
			// straight to the caller without checking.
			return Conexion.Insert("spDetalleSerieProductoNotaCreditoCompraAgregar", _SerieProducto, _DetalleNotaCreditoCompraId,_SerieProductoId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	public List<DetalleSeriesProductos> Consultar(int _DetalleNotaCreditoCompraId)
	{
		try {
			Servicios<DetalleSeriesProductos> Conexion = new Servicios<DetalleSeriesProductos>();
			// The argument is bound under the name _DetalleNotaCreditoCompraId, the same key
			// Agregar writes, so lookups are per credit-note detail line.
			var _NotaCreditoCompraId = new MySqlParameter("_DetalleNotaCreditoCompraId", _DetalleNotaCreditoCompraId);
			return Conexion.Select("spDetalleSerieProductoNotaCreditoCompraConsultar", _NotaCreditoCompraId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	#endregion


}
#pragma warning restore 1591
}
