/*
 * Maintains links between journal entries and sales debit notes. It offers deletion by either
 * side, queries in both directions, and an Agregar that takes two ids. Each method creates a
 * Servicios for one procedure call and keeps nothing on the shared instance. Every exception is
 * rethrown as a BaseDatosException carrying the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class LibroDiarioPorNotaDebitoVenta
	{
		private LibroDiarioPorNotaDebitoVenta()
		{
		}

		public static LibroDiarioPorNotaDebitoVenta Get()
		{
			return Singleton<LibroDiarioPorNotaDebitoVenta>.Instancia;
		}

		/// <summary>
		/// Deletes the links for one debit note. The id is sent as _NotaDebitoId, the same name
		/// that ConsultarPorNotaDebitoVenta and Agregar use.
		/// </summary>
		public void EliminarPorNotaDebitoVenta(int _NotaDebitoId)
		{
			try
			{
				(new Servicios<LibroDiario_NotaDebitoVenta>()).Execute("spLibroDiarioPorNotaDebitoVentaEliminarPorNotaDebitoVenta", new MySqlParameter[] { new MySqlParameter("_NotaDebitoId", _NotaDebitoId) });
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
				(new Servicios<LibroDiario_NotaDebitoVenta>()).Execute("spLibroDiarioPorNotaDebitoVentaEliminarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		public List<Entidades.LibroDiario> ConsultarPorNotaDebitoVenta(int _NotaDebitoId)
		{
			List<Entidades.LibroDiario> libroDiarios;
			try
			{
				libroDiarios = (new Servicios<Entidades.LibroDiario>()).Select("spLibroDiarioPorNotaDebitoVentaConsultarPorNotaDebitoVenta", new MySqlParameter[] { new MySqlParameter("_NotaDebitoId", _NotaDebitoId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroDiarios;
		}

		/// <summary>
		/// For example, ConsultarPorLibroDiario(5) sends _LibroDiarioId = 5 and returns the
		/// NotaDebitoVenta rows that Select maps.
		/// </summary>
		public List<NotaDebitoVenta> ConsultarPorLibroDiario(int _LibroDiarioId)
		{
			List<NotaDebitoVenta> notaDebitoVentas;
			try
			{
				notaDebitoVentas = (new Servicios<NotaDebitoVenta>()).Select("spLibroDiarioPorNotaDebitoVentaConsultarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return notaDebitoVentas;
		}

		/// <summary>
		/// Adds one link from two ids and returns nothing; any failure comes back as
		/// BaseDatosException.
		/// </summary>
		public void Agregar(int _LibroDiarioId, int _NotaDebitoId)
		{
			try
			{
				MySqlParameter[] mySqlParameter = new MySqlParameter[2];
				mySqlParameter[0] = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
				mySqlParameter[1] = new MySqlParameter("_NotaDebitoId", _NotaDebitoId);
				(new Servicios<NotaDebitoVenta>()).Execute("spLibroDiarioPorNotaDebitoVentaAgregar", mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
