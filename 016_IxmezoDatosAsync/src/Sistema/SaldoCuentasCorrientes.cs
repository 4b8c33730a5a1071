/*
 * Keeps the opening balances of current accounts per fiscal year, reading, inserting, updating and
 * removing them through stored procedures. The private constructor leaves Get as the way to reach
 * the shared instance, which has no fields. Single-account reads and writes use
 * Ixmezo.Entidades.SaldoCuentaCorriente, while the listing by year uses
 * Ixmezo.Clases.SaldoInicialCuentaCorriente. Both namespaces are imported, so the names are
 * qualified in full. Any exception is rethrown as BaseDatosException carrying only its message.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
	public class SaldoCuentasCorrientes
	{
		#region Constructores

		private SaldoCuentasCorrientes()
		{
		}

		#endregion

		#region Metodos static

		public static SaldoCuentasCorrientes Get()
		{
			return Singleton<SaldoCuentasCorrientes>.Instancia;
		}
		
		#endregion

		#region Metodos

		/// <summary>
		/// Returns the rows for one current account in one fiscal year, filtered by the procedure
		/// on both ids.
		/// </summary>
		public List<Ixmezo.Entidades.SaldoCuentaCorriente> Consultar(int _EjercicioContableId, int _CuentaCorrienteId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> Servicio = new Servicios<Ixmezo.Entidades.SaldoCuentaCorriente>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter p1 = new MySqlParameter("_CuentaCorrienteId", _CuentaCorrienteId);

				return Servicio.Select("spSaldoCuentaCorrienteConsultarPorCuentaCorriente", p0, p1);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Lists the opening balances of every current account in the fiscal year as
		/// Ixmezo.Clases rows.
		/// </summary>
		public List<Ixmezo.Clases.SaldoInicialCuentaCorriente> Consultar(int _EjercicioContableId)
		{
			try
			{
				Servicios<Ixmezo.Clases.SaldoInicialCuentaCorriente> Servicio = new Servicios<Ixmezo.Clases.SaldoInicialCuentaCorriente>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

				return Servicio.Select("spSaldoCuentaCorrienteConsultarPorEjercicioContable", p0);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Inserts the year, account and opening balance. The entity is also passed to Insert, and
		/// Insert's integer result is returned unchanged.
		/// </summary>
		public int Agregar(Ixmezo.Entidades.SaldoCuentaCorriente SaldoCuentaCorriente)
		{
			try
			{
				Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> Servicio = new Servicios<Ixmezo.Entidades.SaldoCuentaCorriente>();

				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", SaldoCuentaCorriente.EjercicioContableId);
				MySqlParameter p1 = new MySqlParameter("_CuentaCorrienteId", SaldoCuentaCorriente.CuentaCorrienteId);
				MySqlParameter p2 = new MySqlParameter("_SaldoInicial", SaldoCuentaCorriente.SaldoInicial);

				return Servicio.Insert("spSaldoCuentaCorrienteAgregar", SaldoCuentaCorriente, p0, p1, p2);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Here _Bloqueado is an int, while the ledger-account version takes a string. The balance
		/// goes under _Saldo, so Modificar(3, 250m, 1) binds _SaldoCuentaCorrienteId=3, _Saldo=250
		/// and _Bloqueado=1.
		/// </summary>
		public void Modificar(int _SaldoCuentaCorrienteId, decimal _SaldoInicial, int _Bloqueado)
		{
			try
			{
				Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> Servicio = new Servicios<Ixmezo.Entidades.SaldoCuentaCorriente>();

				MySqlParameter p0 = new MySqlParameter("_SaldoCuentaCorrienteId", _SaldoCuentaCorrienteId);
				MySqlParameter p1 = new MySqlParameter("_Saldo", _SaldoInicial);
				MySqlParameter p2 = new MySqlParameter("_Bloqueado", _Bloqueado);

				Servicio.Update("spSaldoCuentaCorrienteModificarSaldoInicial", p0, p1, p2);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Removes the current-account balances of one year through a single procedure call keyed
		/// only by the fiscal year id.
		/// </summary>
		public void EliminarPorEjercicioContable(int _EjercicioContableId)
		{
			try
			{
				Servicios<Ixmezo.Clases.SaldoCuentaCorriente> Servicio = new Servicios<Ixmezo.Clases.SaldoCuentaCorriente>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

				Servicio.Execute("spSaldoCuentaCorrienteEliminarPorEjercicioContable", p0);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		#endregion
	}
}
