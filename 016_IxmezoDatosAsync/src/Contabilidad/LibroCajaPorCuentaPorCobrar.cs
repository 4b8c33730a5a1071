/*
 * Links cash-book entries to receivable accounts. Agregar stores one link from a
 * LibroCaja_CuentaPorCobrar, the two Consultar methods read the rows on the other side for a given
 * id, and EliminarPorLibroCaja removes links by cash-book id. Each method builds a fresh Servicios
 * for its single call, so the instance returned by Get holds no fields. Any exception is rethrown
 * as a BaseDatosException that carries only the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class LibroCajaPorCuentaPorCobrar
	{
		/// <summary>
		/// Private so that outside code can obtain the instance only through Get.
		/// </summary>
		private LibroCajaPorCuentaPorCobrar()
		{
		}

		public static LibroCajaPorCuentaPorCobrar Get()
		{
			return Singleton<LibroCajaPorCuentaPorCobrar>.Instancia;
		}

		public int Agregar(LibroCaja_CuentaPorCobrar libroCaja_CuentaPorCobrar)
		{
			int libroCajaCuentaPorCobrarId;
			try
			{
				Servicios<LibroCaja_CuentaPorCobrar> servicio = new Servicios<LibroCaja_CuentaPorCobrar>();
				MySqlParameter[] mySqlParameter = new MySqlParameter[2];
				mySqlParameter[0] = new MySqlParameter("_LibroCajaId", libroCaja_CuentaPorCobrar.LibroCajaId);
				mySqlParameter[1] = new MySqlParameter("_CuentaPorCobrarId", libroCaja_CuentaPorCobrar.CuentaPorCobrarId);
				// The parameter names, leading underscore included, go to Servicios as written, so
				// they must stay in step with the routine's own names. The entity object is passed
				// to Insert as well, and its int result becomes the return value.
				libroCajaCuentaPorCobrarId = servicio.Insert("spLibroCajaPorCuentaPorCobrarAgregar", libroCaja_CuentaPorCobrar, mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroCajaCuentaPorCobrarId;
		}

		public List<CuentaPorCobrar> ConsultarPorLibroCaja(int _LibroCajaId)
		{
			List<CuentaPorCobrar> cuentaPorCobrars;
			try
			{
				cuentaPorCobrars = (new Servicios<CuentaPorCobrar>()).Select("spLibroCajaPorCuentaPorCobrarConsultarPorLibroCaja", new MySqlParameter[] { new MySqlParameter("_LibroCajaId", _LibroCajaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return cuentaPorCobrars;
		}

		public List<Entidades.LibroCaja> ConsultarPorCuentasPorCobrar(int _CuentaPorCobrarId)
		{
			List<Entidades.LibroCaja> libroCajas;
			try
			{
				// Looks up by receivable id: for example, 12 goes out as _CuentaPorCobrarId = 12,
				// and the rows come back as LibroCaja entities.
				libroCajas = (new Servicios<Entidades.LibroCaja>()).Select("spLibroCajaPorCuentaPorCobrarConsultarPorCuentasPorCobrar", new MySqlParameter[] { new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroCajas;
		}

		public void EliminarPorLibroCaja(int _LibroCajaId)
		{
			try
			{
				(new Servicios<CuentaPorPagar>()).Execute("spLibroCajaPorCuentaPorCobrarEliminarPorLibroCaja", new MySqlParameter[] { new MySqlParameter("_LibroCajaId", _LibroCajaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
