/*
 * Provides data access for accounting-account balances by fiscal year and establishment, with each
 * method a thin wrapper over one MySQL stored procedure. A caller gets the shared instance through
 * Get and then calls a query, insert, update or delete method. Each call builds its own Servicios
 * object or uses the BaseDatos singleton, so no state carries over between calls. Arguments travel
 * as MySqlParameter objects whose names start with an underscore. Any exception is rethrown as
 * BaseDatosException carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;

namespace Ixmezo.Datos.Sistema
{
	public class SaldoCuentasContables
	{
		/// <summary>
		/// The constructor is private, so the only public way to reach an instance is Get.
		/// </summary>
		private SaldoCuentasContables()
		{
		}

		/// <summary>
		/// Returns the shared instance; the class has no fields, so sharing it across callers
		/// carries no per-call state.
		/// </summary>
		public static SaldoCuentasContables Get()
		{
			return Singleton<SaldoCuentasContables>.Instancia;
		}

		/// <summary>
		/// Returns detailed balance rows (SaldoCuentaContable) for one account in one fiscal year
		/// and establishment, while the two-argument overload returns SaldoInicialCuentaContable
		/// rows, so the overloads differ in result type as well as in filter.
		/// </summary>
		public List<SaldoCuentaContable> Consultar (int _EjercicioContableId, int _EstablecimientoId, int _CuentaContableId)
		{
			try {
				Servicios<SaldoCuentaContable> prSaldoCuentasContables = new Servicios<SaldoCuentaContable> ();
				// MySql.Data binds stored-procedure arguments by name, so each parameter name here
				// must match the routine's declared parameter; the order of the C# arguments does
				// not decide the binding.
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);
				MySqlParameter prCuentaContableId = new MySqlParameter ("_CuentaContableId", _CuentaContableId);

				return prSaldoCuentasContables.Select ("spSaldoCuentaContableConsultarPorCuentaContable", prEjercicioContableId, prEstablecimientoId, prCuentaContableId);
			} catch (Exception ex) {
				// Only ex.Message is copied into BaseDatosException, so the caller does not get
				// the original exception type, stack trace or inner exception; every method in
				// this class wraps errors the same way.
				throw new BaseDatosException (ex.Message);
			}
		}
		
		/// <summary>
		/// Returns one decimal, the opening balance for an account group, which BaseDatos reads as
		/// a scalar instead of mapping rows to entities.
		/// </summary>
		public decimal ConsultarSaldoInicialPorCuentasContableGrupo (int _EjercicioContableId, int _EstablecimientoId, int _CuentaContableId)
		{
			try {
				Servicios<SaldoCuentaContable> prSaldoCuentasContables = new Servicios<SaldoCuentaContable> ();
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);
				MySqlParameter prCuentaContableId = new MySqlParameter ("_CuentaContableId", _CuentaContableId);

				return BaseDatos.Get ().ExecuteScalarDecimal ("spSaldoCuentaContableConsultarSaldoInicialPorCuentaContableGrupo", prEjercicioContableId, prEstablecimientoId, prCuentaContableId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		
		/// <summary>
		/// Takes the same three filters as Consultar(int, int, int) but calls a different routine
		/// and maps the rows to SaldoInicialCuentaContable.
		/// </summary>
		public List<SaldoInicialCuentaContable> ConsultarPorCuentaContable (int _EjercicioContableId, int _EstablecimientoId, int _CuentaContableId)
		{
			try {
				Servicios<SaldoInicialCuentaContable> prSaldoCuentasContables = new Servicios<SaldoInicialCuentaContable> ();
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);
				MySqlParameter prCuentaContableId = new MySqlParameter ("_CuentaContableId", _CuentaContableId);

				return	prSaldoCuentasContables.Select ("spSaldoCuentaContableConsultarPorEjercicioContablePorCuenta", prEjercicioContableId, prEstablecimientoId, prCuentaContableId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}

		/// <summary>
		/// Lists opening balances for every account in the given fiscal year and establishment;
		/// EliminarPorEjercicioContable takes the same pair of keys.
		/// </summary>
		public List<SaldoInicialCuentaContable> Consultar (int _EjercicioContableId, int _EstablecimientoId)
		{
			try {
				Servicios<SaldoInicialCuentaContable> prSaldoCuentasContables = new Servicios<SaldoInicialCuentaContable> ();
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);

				return	prSaldoCuentasContables.Select ("spSaldoCuentaContableConsultarPorEjercicioContable", prEjercicioContableId, prEstablecimientoId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}

		/// <summary>
		/// Sends the entity's fiscal year, establishment, account and opening balance as parameters
		/// and also hands the entity itself to Servicios.Insert; the int that Insert yields goes
		/// straight back to the caller.
		/// </summary>
		public int Agregar (SaldoCuentaContable SaldoCuentaContable)
		{
			try{
				Servicios<SaldoCuentaContable> prSaldoCuentasContables = new Servicios<SaldoCuentaContable> ();

				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", SaldoCuentaContable.EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", SaldoCuentaContable.EstablecimientoId);
				MySqlParameter prCuentaContableId = new MySqlParameter ("_CuentaContableId", SaldoCuentaContable.CuentaContableId);
				MySqlParameter prSaldoInicial = new MySqlParameter ("_SaldoInicial", SaldoCuentaContable.SaldoInicial);

				return prSaldoCuentasContables.Insert ("spSaldoCuentaContableAgregar", SaldoCuentaContable,
					                                       prEjercicioContableId, prEstablecimientoId, prCuentaContableId, prSaldoInicial);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		/// <summary>
		/// Overwrites the opening balance and the string lock flag of one balance row; the amount
		/// goes out under the name _Saldo, so renaming it on either side requires the same change
		/// on the other.
		/// </summary>
		public void Modificar (int _SaldoCuentaContableId, decimal _SaldoInicial, string _Bloqueado)
		{
			try {
				Servicios<SaldoCuentaContable> prSaldoCuentaContable = new Servicios<SaldoCuentaContable> ();
				MySqlParameter prSaldoCuenteContableId = new MySqlParameter ("_SaldoCuentaContableId", _SaldoCuentaContableId);
				MySqlParameter prSaldo = new MySqlParameter ("_Saldo", _SaldoInicial);
				MySqlParameter prBloqueado = new MySqlParameter ("_Bloqueado", _Bloqueado);
				
				prSaldoCuentaContable.Update ("spSaldoCuentaContableModificarSaldoInicial", prSaldoCuenteContableId, prSaldo, prBloqueado);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		/// <summary>
		/// Overload resolution picks this method by its (int, int) signature, which sets it apart
		/// from the (int, decimal, string) overload above.
		/// </summary>
		public void Modificar (int _SaldoBodegaId, int _EstablecimientoId)
		{
			try {
				Servicios<SaldoBodega> prSaldoBodega = new Servicios<SaldoBodega> ();
				MySqlParameter prSaldoBodegaId = new MySqlParameter ("_SaldoBodegaId", _SaldoBodegaId);
				MySqlParameter prStockInicial = new MySqlParameter ("_StockInicial", _EstablecimientoId);
				
				prSaldoBodega.Update ("spSaldoCuentaContableModificarEstablecimiento", prSaldoBodegaId, prStockInicial);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		public void ModificarCuentaContable (int _SaldoCuentaContableId, int _CuentaContableId)
		{
			try {
				Servicios<SaldoBodega> prSaldoBodega = new Servicios<SaldoBodega> ();
				MySqlParameter prSaldoBodegaId = new MySqlParameter ("_SaldoBodegaId", _SaldoCuentaContableId);
				MySqlParameter prStockInicial = new MySqlParameter ("_StockInicial", _CuentaContableId);
				
				prSaldoBodega.Update ("spSaldoCuentaContableModificarCuentaContable", prSaldoBodegaId, prStockInicial);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}

		/// <summary>
		/// Targets every balance of the fiscal year and establishment pair in one routine call; any
		/// result of Execute is discarded, so the caller learns nothing about how many rows were
		/// removed.
		/// </summary>
		public void EliminarPorEjercicioContable (int _EjercicioContableId, int _EstablecimientoId)
		{
			try {
				Servicios<SaldoInicialCuentaContable> prSaldosCuentasContables = new Servicios<SaldoInicialCuentaContable> ();
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);

				prSaldosCuentasContables.Execute ("spSaldoCuentaContableEliminarPorEjercicioContable", prEjercicioContableId, prEstablecimientoId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}

		/// <summary>
		/// Removes a single balance row by its id, in contrast to the bulk delete above.
		/// </summary>
		public void Eliminar (int _SaldoCuentaContableId)
		{
			try {
				Servicios<SaldoInicialCuentaContable> prSaldosCuentasContables = new Servicios<SaldoInicialCuentaContable> ();
				MySqlParameter prSaldoCuentaContableId = new MySqlParameter ("_SaldoCuentaContableId", _SaldoCuentaContableId);

				prSaldosCuentasContables.Execute ("spSaldoCuentaContableEliminar", prSaldoCuentaContableId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
	}
}
