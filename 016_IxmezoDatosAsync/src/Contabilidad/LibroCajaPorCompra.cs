/*
 * Links cash-book entries to purchases through five database calls, and each call creates its own
 * Servicios object, so the class keeps no fields between calls. Agregar writes one link from a
 * LibroCaja_Compra. The two Consultar methods read the linked side in either direction. The two
 * Eliminar methods remove links by purchase id or by cash-book id. Any failure reaches the caller
 * as a BaseDatosException built only from the original exception's message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class LibroCajaPorCompra
	{
		/// <summary>
		/// The constructor is private, so code outside the class cannot build an instance; Get
		/// returns whatever Singleton&lt;LibroCajaPorCompra&gt;.Instancia holds.
		/// </summary>
		private LibroCajaPorCompra()
		{
		}

		public static LibroCajaPorCompra Get()
		{
			return Singleton<LibroCajaPorCompra>.Instancia;
		}

		public int Agregar(LibroCaja_Compra libroCaja_Compra)
		{
			int libroCajaCompraId;
			try
			{
				Servicios<LibroCaja_Compra> servicio = new Servicios<LibroCaja_Compra>();
				MySqlParameter[] mySqlParameter = new MySqlParameter[2];
				mySqlParameter[0] = new MySqlParameter("_LibroCajaId", libroCaja_Compra.LibroCajaId);
				mySqlParameter[1] = new MySqlParameter("_CompraId", libroCaja_Compra.CompraId);
				// Only LibroCajaId and CompraId are sent as parameters, but the whole entity is
				// also handed to Insert, and the int that Insert yields is what Agregar returns.
				libroCajaCompraId = servicio.Insert("spLibroCajaPorCompraAgregar", libroCaja_Compra, mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroCajaCompraId;
		}

		public List<Compra> ConsultarPorLibroCaja(int _LibroCajaId)
		{
			List<Compra> compras;
			try
			{
				// For example, ConsultarPorLibroCaja(7) sends the single parameter _LibroCajaId =
				// 7 and returns the Compra list that Select builds.
				compras = (new Servicios<Compra>()).Select("spLibroCajaPorCompraConsultarPorLibroCaja", new MySqlParameter[] { new MySqlParameter("_LibroCajaId", _LibroCajaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return compras;
		}

		public List<Entidades.LibroCaja> ConsultarPorCompra(int _CompraId)
		{
			List<Entidades.LibroCaja> libroCajas;
			try
			{
				libroCajas = (new Servicios<Entidades.LibroCaja>()).Select("spLibroCajaPorCompraConsultarPorCompra", new MySqlParameter[] { new MySqlParameter("_CompraId", _CompraId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroCajas;
		}

		public void EliminarPorCompra(int _CompraId)
		{
			try
			{
				(new Servicios<CuentaPorPagar>()).Execute("spLibroCajaPorCompraEliminarPorCompra", new MySqlParameter[] { new MySqlParameter("_CompraId", _CompraId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		public void EliminarPorLibroCaja(int _LibroCajaId)
		{
			try
			{
				(new Servicios<CuentaPorPagar>()).Execute("spLibroCajaPorCompraEliminarPorLibroCaja", new MySqlParameter[] { new MySqlParameter("_LibroCajaId", _LibroCajaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
