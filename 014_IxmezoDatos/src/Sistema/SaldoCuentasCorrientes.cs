/*
 * Wraps the stored procedures that read, add, update and delete current-account balances by fiscal
 * year and establishment. It follows the same pattern as the accounting-account balances: a shared
 * instance from Get, one stored-procedure call per method with underscore-named MySqlParameters,
 * and every failure rethrown as BaseDatosException with only the original message. No state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using Ixmezo.Mensajes;
using Ixmezo.Utilitarios;

namespace Ixmezo.Datos.Sistema
{
	/// <summary>
	/// Instances are reachable only through Get, since the constructor is private and the class
	/// holds no fields of its own.
	/// </summary>
	public class SaldoCuentasCorrientes
	{
		private SaldoCuentasCorrientes ()
		{
			
		}
		
		public static SaldoCuentasCorrientes Get ()
		{
			return Singleton<SaldoCuentasCorrientes>.Instancia;
		}
		
		/// <summary>
		/// The entity type is written as Ixmezo.Entidades.SaldoCuentaCorriente because the imported
		/// Ixmezo.Clases namespace also has a type of that name, and the bare name would not
		/// compile as ambiguous.
		/// </summary>
		public List<Ixmezo.Entidades.SaldoCuentaCorriente> Consultar (int _EjercicioContableId, int _EstablecimientoId, int _CuentaCorrienteId)
		{
			try {
				Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> prSaldoCuentasCorrientes = new Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> ();
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);
				MySqlParameter prCuentaCorrienteId = new MySqlParameter ("_CuentaCorrienteId", _CuentaCorrienteId);
				
				return prSaldoCuentasCorrientes.Select ("spSaldoCuentaCorrienteConsultarPorCuentaCorriente", prEjercicioContableId, prEstablecimientoId, prCuentaCorrienteId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		/// <summary>
		/// Returns opening-balance rows (SaldoInicialCuentaCorriente) for every current account in
		/// the year and establishment, whereas the three-argument overload returns
		/// SaldoCuentaCorriente rows for one account.
		/// </summary>
		public List<SaldoInicialCuentaCorriente> Consultar (int _EjercicioContableId, int _EstablecimientoId)
		{
			try {
				Servicios<SaldoInicialCuentaCorriente> prSaldoCuentasCorrientes = new Servicios<SaldoInicialCuentaCorriente> ();
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);

				return	prSaldoCuentasCorrientes.Select ("spSaldoCuentaCorrienteConsultarPorEjercicioContable", prEjercicioContableId, prEstablecimientoId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		/// <summary>
		/// Sends the entity's four key and balance values as parameters and also passes the entity
		/// to Insert; the int that Insert returns is handed back unchanged.
		/// </summary>
		public int Agregar (Ixmezo.Entidades.SaldoCuentaCorriente SaldoCuentaCorriente)
		{
			try{
				Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> prSaldoCuentasCorrientes = new Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> ();
				
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", SaldoCuentaCorriente.EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", SaldoCuentaCorriente.EstablecimientoId);
				MySqlParameter prCuentaCorrienteId = new MySqlParameter ("_CuentaCorrienteId", SaldoCuentaCorriente.CuentaCorrienteId);
				MySqlParameter prSaldoInicial = new MySqlParameter ("_SaldoInicial", SaldoCuentaCorriente.SaldoInicial);

				return prSaldoCuentasCorrientes.Insert ("spSaldoCuentaCorrienteAgregar", SaldoCuentaCorriente,
				                                       prEjercicioContableId, prEstablecimientoId, prCuentaCorrienteId, prSaldoInicial);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		/// <summary>
		/// Replaces the opening balance and the string lock flag of one row; the amount goes out
		/// under the name _Saldo, which must match the routine's parameter because MySql.Data binds
		/// by name.
		/// </summary>
		public void Modificar (int _SaldoCuentaCorrienteId, decimal _SaldoInicial, string _Bloqueado)
		{
			try {
				Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> prSaldoCuentaCorriente = new Servicios<Ixmezo.Entidades.SaldoCuentaCorriente> ();
				MySqlParameter prSaldoCuenteCorrienteId = new MySqlParameter ("_SaldoCuentaCorrienteId", _SaldoCuentaCorrienteId);
				MySqlParameter prSaldo = new MySqlParameter ("_Saldo", _SaldoInicial);
				MySqlParameter prBloqueado = new MySqlParameter ("_Bloqueado", _Bloqueado);
				
				prSaldoCuentaCorriente.Update ("spSaldoCuentaCorrienteModificarSaldoInicial", prSaldoCuenteCorrienteId, prSaldo, prBloqueado);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
		
		/// <summary>
		/// Removes every balance of the fiscal year and establishment in one routine call; any
		/// result of Execute is discarded, so the caller gets no count of deleted rows.
		/// </summary>
		public void EliminarPorEjercicioContable (int _EjercicioContableId, int _EstablecimientoId)
		{
			try {
				Servicios<Ixmezo.Clases.SaldoCuentaCorriente> prSaldosCuentasCorrientes = new Servicios<Ixmezo.Clases.SaldoCuentaCorriente> ();
				MySqlParameter prEjercicioContableId = new MySqlParameter ("_EjercicioContableId", _EjercicioContableId);
				MySqlParameter prEstablecimientoId = new MySqlParameter ("_EstablecimientoId", _EstablecimientoId);

				prSaldosCuentasCorrientes.Execute ("spSaldoCuentaCorrienteEliminarPorEjercicioContable", prEjercicioContableId, prEstablecimientoId);
			} catch (Exception ex) {
				throw new BaseDatosException (ex.Message);
			}
		}
	}
}
