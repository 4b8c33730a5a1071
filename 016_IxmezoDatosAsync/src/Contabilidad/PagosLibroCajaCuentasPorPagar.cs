/*
 * Records and reads payments that tie a payable account to a cash-book entry with an amount.
 * Agregar sends the payable id, the cash-book id and Monto, and returns the int from Insert.
 * Consultar reads payment records by their own id, and the two ConsultarPor methods return
 * DetallePagosLibroCajaCuentaPorPagar rows by cash-book entry or by payable. Eliminar and
 * EliminarPorLibroCaja both take a cash-book id but call different procedures, and
 * EliminarPorCuentaPorPagar removes by payable. Every failure is rethrown as a BaseDatosException
 * carrying the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class PagosLibroCajaCuentasPorPagar
	{
		private PagosLibroCajaCuentasPorPagar()
		{
		}

		public static PagosLibroCajaCuentasPorPagar Get()
		{
			return Singleton<PagosLibroCajaCuentasPorPagar>.Instancia;
		}

		/// <summary>
		/// Takes a single payment id but returns a list, as Select does for every query here, so
		/// the caller receives whatever rows the procedure yields.
		/// </summary>
		public List<PagoLibroCajaCuentaPorPagar> Consultar(int _PagoLibroCajaCuentaPorPagarId)
		{
			List<PagoLibroCajaCuentaPorPagar> pagoLibroCajaCuentaPorPagars;
			try
			{
				pagoLibroCajaCuentaPorPagars = (new Servicios<PagoLibroCajaCuentaPorPagar>()).Select("spPagosLibroCajaCuentasPorPagarConsultar", new MySqlParameter[] { new MySqlParameter("_PagoLibroCajaCuentaPorPagarId", _PagoLibroCajaCuentaPorPagarId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return pagoLibroCajaCuentaPorPagars;
		}

		public int Agregar(PagoLibroCajaCuentaPorPagar pagoLibroCajaPorCuentaPorPagar)
		{
			int pagoLibroCajaCuentaPorPagarId;
			try
			{
				Servicios<PagoLibroCajaCuentaPorPagar> servicio = new Servicios<PagoLibroCajaCuentaPorPagar>();
				// There are three parameters here, not two as in the plain link classes. Monto is
				// passed as its own value, and the MySqlParameter(name, value) constructor infers
				// the database type from that value's .NET type.
				MySqlParameter[] mySqlParameter = new MySqlParameter[3];
				mySqlParameter[0] = new MySqlParameter("_CuentaPorPagarId", pagoLibroCajaPorCuentaPorPagar.CuentaPorPagarId);
				mySqlParameter[1] = new MySqlParameter("_LibroCajaId", pagoLibroCajaPorCuentaPorPagar.LibroCajaId);
				mySqlParameter[2] = new MySqlParameter("_Monto", pagoLibroCajaPorCuentaPorPagar.Monto);
				// The entity is handed to Insert as well, and the int that Insert returns is what
				// Agregar gives back.
				pagoLibroCajaCuentaPorPagarId = servicio.Insert("spPagosLibroCajaCuentasPorPagarAgregar", pagoLibroCajaPorCuentaPorPagar, mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return pagoLibroCajaCuentaPorPagarId;
		}

		/// <summary>
		/// Reads detail rows rather than bare payment records; for cash-book entry 4, the single
		/// parameter sent is _LibroCajaId = 4.
		/// </summary>
		public List<DetallePagosLibroCajaCuentaPorPagar> ConsultarPorLibroCaja(int _LibroCajaId)
		{
			List<DetallePagosLibroCajaCuentaPorPagar> detallePagosLibroCajaCuentaPorPagars;
			try
			{
				detallePagosLibroCajaCuentaPorPagars = (new Servicios<DetallePagosLibroCajaCuentaPorPagar>()).Select("spPagosLibroCajaCuentasPorPagarConsultarPorLibroCaja", new MySqlParameter[] { new MySqlParameter("_LibroCajaId", _LibroCajaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return detallePagosLibroCajaCuentaPorPagars;
		}

		public List<DetallePagosLibroCajaCuentaPorPagar> ConsultarPorCuentasPorPagar(int _CuentaPorPagarId)
		{
			List<DetallePagosLibroCajaCuentaPorPagar> detallePagosLibroCajaCuentaPorPagars;
			try
			{
				detallePagosLibroCajaCuentaPorPagars = (new Servicios<DetallePagosLibroCajaCuentaPorPagar>()).Select("spPagosLibroCajaCuentasPorPagarConsultarPorCuentasPorPagar", new MySqlParameter[] { new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return detallePagosLibroCajaCuentaPorPagars;
		}

		/// <summary>
		/// Takes a cash-book id just as EliminarPorLibroCaja does, but it calls a different
		/// procedure. Check what each procedure deletes before using one in place of the other.
		/// </summary>
		public void Eliminar(int _LibroCajaId)
		{
			try
			{
				(new Servicios<PagoLibroCajaCuentaPorPagar>()).Execute("spPagosLibroCajaCuentasPorPagarEliminar", new MySqlParameter[] { new MySqlParameter("_LibroCajaId", _LibroCajaId) });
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
				(new Servicios<CuentaPorCobrar>()).Execute("spPagosLibroCajaCuentasPorPagarEliminarPorLibroCaja", new MySqlParameter[] { new MySqlParameter("_LibroCajaId", _LibroCajaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		/// <summary>
		/// Removes payments by payable account. The id is sent as _CuentaPorPagarId, the same name
		/// that ConsultarPorCuentasPorPagar and Agregar use.
		/// </summary>
		public void EliminarPorCuentaPorPagar(int _CuentaPorPagarId)
		{
			try
			{
				(new Servicios<CuentaPorCobrar>()).Execute("spPagosLibroCajaCuentasPorPagarEliminarPorCuentasPorPagar", new MySqlParameter[] { new MySqlParameter("_CuentaPorPagarId", _CuentaPorPagarId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
