/*
 * Maintains the links between journal entries and receivable accounts. The two Eliminar methods
 * remove links by either side, and the two Consultar methods fetch the entities on the other side
 * for one id. Agregar writes a link from two plain ids. Each method uses only its own Servicios
 * object and one named procedure, and every failure surfaces as a BaseDatosException holding the
 * original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class LibroDiarioPorCuentaPorCobrar
	{
		private LibroDiarioPorCuentaPorCobrar()
		{
		}

		public static LibroDiarioPorCuentaPorCobrar Get()
		{
			return Singleton<LibroDiarioPorCuentaPorCobrar>.Instancia;
		}

		public void EliminarPorCuentaPorCobrar(int _CuentaPorCobrarId)
		{
			try
			{
				(new Servicios<LibroDiario_CuentaPorCobrar>()).Execute("spLibroDiarioPorCuentaPorCobrarEliminarPorCuentaPorCobrar", new MySqlParameter[] { new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		public void EliminarPorLibroDiario(int _LibroDiarioId)
		{
			try
			{
				(new Servicios<LibroDiario_CuentaPorCobrar>()).Execute("spLibroDiarioPorCuentaPorCobrarEliminarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		/// <summary>
		/// Returns the journal entries linked to one receivable; for receivable 12 the only
		/// parameter sent is _CuentaPorCobrarId = 12.
		/// </summary>
		public List<Entidades.LibroDiario> ConsultarPorCuentaPorCobrar(int _CuentaPorCobrarId)
		{
			List<Entidades.LibroDiario> libroDiarios;
			try
			{
				libroDiarios = (new Servicios<Entidades.LibroDiario>()).Select("spLibroDiarioPorCuentaPorCobrarConsultarPorCuentaPorCobrar", new MySqlParameter[] { new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroDiarios;
		}

		public List<CuentaPorCobrar> ConsultarPorLibroDiario(int _LibroDiarioId)
		{
			List<CuentaPorCobrar> cuentaPorCobrars;
			try
			{
				cuentaPorCobrars = (new Servicios<CuentaPorCobrar>()).Select("spLibroDiarioPorCuentaPorCobrarConsultarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return cuentaPorCobrars;
		}

		/// <summary>
		/// Unlike Agregar in the cash-book link classes, this method takes two ids rather than an
		/// entity and returns nothing, because it calls Execute instead of Insert.
		/// </summary>
		public void Agregar(int _LibroDiarioId, int _CuentaPorCobrarId)
		{
			try
			{
				// Both ids travel as named parameters, and _LibroDiarioId and _CuentaPorCobrarId
				// have to match the names the procedure declares.
				MySqlParameter[] mySqlParameter = new MySqlParameter[2];
				mySqlParameter[0] = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
				mySqlParameter[1] = new MySqlParameter("_CuentaPorCobrarId", _CuentaPorCobrarId);
				(new Servicios<CuentaPorCobrar>()).Execute("spLibroDiarioPorCuentaPorCobrarAgregar", mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
