/*
 * Reads and writes the opening balances of ledger accounts per fiscal year, each method running
 * one stored procedure. Get returns the shared instance because the constructor is private. There
 * are no fields, so no state carries between calls. Single-account reads, inserts and updates use
 * Ixmezo.Entidades.SaldoCuentaContable. The yearly listings use
 * Ixmezo.Clases.SaldoInicialCuentaContable; both namespaces are imported, so the names are written
 * in full. ConsultarSaldoInicialPorCuentasContableGrupo instead returns one decimal through
 * BaseDatos rather than a list through Servicios. Errors reach callers as BaseDatosException
 * holding the original message.
 */
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
	public class SaldoCuentasContables
	{
		#region Constructores

		private SaldoCuentasContables()
		{
		}

		#endregion

		#region Metodos static

		public static SaldoCuentasContables Get()
		{
			return Singleton<SaldoCuentasContables>.Instancia;
		}
		
		#endregion

		#region Metodos

		/// <summary>
		/// Returns the rows for one account within one fiscal year as Entidades objects.
		/// </summary>
		public List<Ixmezo.Entidades.SaldoCuentaContable> Consultar(int _EjercicioContableId, int _CuentaContableId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.SaldoCuentaContable> Servicio = new Servicios<Ixmezo.Entidades.SaldoCuentaContable>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter p1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);

				return Servicio.Select("spSaldoCuentaContableConsultarPorCuentaContable", p0, p1);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Goes through BaseDatos.Get().ExecuteScalarDecimal, so the result is the single decimal
		/// the procedure yields for the account's group, not a list of rows.
		/// </summary>
		public decimal ConsultarSaldoInicialPorCuentasContableGrupo(int _EjercicioContableId, int _CuentaContableId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.SaldoCuentaContable> Servicio = new Servicios<Ixmezo.Entidades.SaldoCuentaContable>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter p1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);

				return BaseDatos.Get().ExecuteScalarDecimal("spSaldoCuentaContableConsultarSaldoInicialPorCuentaContableGrupo", p0, p1);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Same two keys as Consultar, but a different procedure and the Ixmezo.Clases row type.
		/// </summary>
		public List<Ixmezo.Clases.SaldoInicialCuentaContable> ConsultarPorCuentaContable(int _EjercicioContableId, int _CuentaContableId)
		{
			try
			{
				Servicios<Ixmezo.Clases.SaldoInicialCuentaContable> Servicio = new Servicios<Ixmezo.Clases.SaldoInicialCuentaContable>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter p1 = new MySqlParameter("_CuentaContableId", _CuentaContableId);

				return Servicio.Select("spSaldoCuentaContableConsultarPorEjercicioContablePorCuenta", p0, p1);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Overload of Consultar by year alone, returning the Clases row type. C# picks between the
		/// two by argument count, because return types play no part in overload choice.
		/// </summary>
		public List<Ixmezo.Clases.SaldoInicialCuentaContable> Consultar(int _EjercicioContableId)
		{
			try
			{
				Servicios<Ixmezo.Clases.SaldoInicialCuentaContable> Servicio = new Servicios<Ixmezo.Clases.SaldoInicialCuentaContable>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

				return Servicio.Select("spSaldoCuentaContableConsultarPorEjercicioContable", p0);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Sends the year, account and opening balance. The entity also goes to Insert, whose
		/// integer result is returned.
		/// </summary>
		public int Agregar(Ixmezo.Entidades.SaldoCuentaContable SaldoCuentaContable)
		{
			try
			{
				Servicios<Ixmezo.Entidades.SaldoCuentaContable> Servicio = new Servicios<Ixmezo.Entidades.SaldoCuentaContable>();

				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", SaldoCuentaContable.EjercicioContableId);
				MySqlParameter p1 = new MySqlParameter("_CuentaContableId", SaldoCuentaContable.CuentaContableId);
				MySqlParameter p2 = new MySqlParameter("_SaldoInicial", SaldoCuentaContable.SaldoInicial);

				return Servicio.Insert("spSaldoCuentaContableAgregar", SaldoCuentaContable, p0, p1, p2);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Takes loose values rather than an entity, so Update receives only parameters. The
		/// balance travels under the name _Saldo, not _SaldoInicial. For example, Modificar(7,
		/// 1500.00m, x) binds _SaldoCuentaContableId=7, _Saldo=1500.00 and _Bloqueado=x, with the
		/// string sent as given.
		/// </summary>
		public void Modificar(int _SaldoCuentaContableId, decimal _SaldoInicial, string _Bloqueado)
		{
			try
			{
				Servicios<Ixmezo.Entidades.SaldoCuentaContable> Servicio = new Servicios<Ixmezo.Entidades.SaldoCuentaContable>();

				MySqlParameter p0 = new MySqlParameter("_SaldoCuentaContableId", _SaldoCuentaContableId);
				MySqlParameter p1 = new MySqlParameter("_Saldo", _SaldoInicial);
				MySqlParameter p2 = new MySqlParameter("_Bloqueado", _Bloqueado);

				Servicio.Update("spSaldoCuentaContableModificarSaldoInicial", p0, p1, p2);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		/// <summary>
		/// Sends only the fiscal year id, so the procedure clears that year's ledger balances in
		/// one call.
		/// </summary>
		public void EliminarPorEjercicioContable(int _EjercicioContableId)
		{
			try
			{
				Servicios<Ixmezo.Clases.SaldoInicialCuentaContable> Servicio = new Servicios<Ixmezo.Clases.SaldoInicialCuentaContable>();
				MySqlParameter p0 = new MySqlParameter("_EjercicioContableId", _EjercicioContableId);

				Servicio.Execute("spSaldoCuentaContableEliminarPorEjercicioContable", p0);
			}
			catch (Exception Ex)
			{
				throw new BaseDatosException(Ex.Message);
			}
		}

		#endregion
	}
}
