/*
 * Wraps two MySQL stored procedures that link product serials to purchase detail lines. Agregar
 * sends the detail and serial ids and returns the int from Servicios.Insert, and Consultar lists
 * the serial rows for one purchase id. Callers reach the single instance through Get, and every
 * database error surfaces as BaseDatosException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using System.Runtime.CompilerServices;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Compras {
#region Instancia
#pragma warning disable 1591 // Disable warning due to missing XML comment
public class DetalleSerieProductoCompra
{

	private DetalleSerieProductoCompra()
	{
		//No es posible crear una instancia desde fuera de esta clase
	}

	// singleton asegura que solo tenemos una copia de este objeto corriento
	public static DetalleSerieProductoCompra Get()
	{
		return Singleton<DetalleSerieProductoCompra>.Instancia;
	}
	#endregion

	#region Métodos

	public int Agregar(Ixmezo.Entidades.DetalleSerieProductoCompra _SerieProducto)
	{
		try {
			Servicios<Ixmezo.Entidades.DetalleSerieProductoCompra> Conexion = new Servicios<Ixmezo.Entidades.DetalleSerieProductoCompra>();
			var _DetalleCompraId = new MySqlParameter("_DetalleCompraId",_SerieProducto.DetalleCompraId);
			var _SerieProductoId = new MySqlParameter("_SerieProductoId", _SerieProducto.SerieProductoId);
			// The entity goes to Insert along with the two parameters built from its own fields,
			// and the returned int reaches the caller unchanged.
			return Conexion.Insert("spDetalleSerieProductoCompraAgregar", _SerieProducto, _DetalleCompraId,_SerieProductoId);		
		} catch (Exception ex){
			// Only the message text of the caught exception is carried into BaseDatosException, so
			// its original type and stack trace are not passed on.
			throw new BaseDatosException(ex.Message);}
	}

	public List<DetalleSeriesProductos> Consultar(int _CompraId)
	{
		try {
			Servicios<DetalleSeriesProductos> Conexion = new Servicios<DetalleSeriesProductos>();
			var _compraId = new MySqlParameter("_CompraId", _CompraId);
			return Conexion.Select("spDetalleSerieProductoCompraConsultar", _compraId);		
		} catch (Exception ex){
			throw new BaseDatosException(ex.Message);}
	}

	#endregion


}
#pragma warning restore 1591
}
