/*
 * Links journal entries to points of sale through three calls: one deletes every link for a point
 * of sale, one reads the journal entries linked to a point of sale, and one adds a link from two
 * ids. Unlike the other journal-link classes, it offers no delete or query by journal entry.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class LibroDiarioPorPuntoVenta
	{
		private LibroDiarioPorPuntoVenta()
		{
		}

		public static LibroDiarioPorPuntoVenta Get()
		{
			return Singleton<LibroDiarioPorPuntoVenta>.Instancia;
		}

		public void EliminarPorPuntoVenta(int _PuntoVentaId)
		{
			try
			{
				(new Servicios<LibroDiario_PuntoVenta>()).Execute("spLibroDiarioPorPuntoVentaEliminarPorPuntoVenta", new MySqlParameter[] { new MySqlParameter("_PuntoVentaId", _PuntoVentaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		public List<Entidades.LibroDiario> ConsultarPorPuntoVenta(int _PuntoVentaId)
		{
			List<Entidades.LibroDiario> libroDiarios;
			try
			{
				libroDiarios = (new Servicios<Entidades.LibroDiario>()).Select("spLibroDiarioPorPuntoVentaConsultarPorPuntoVenta", new MySqlParameter[] { new MySqlParameter("_PuntoVentaId", _PuntoVentaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroDiarios;
		}

		/// <summary>
		/// Sends _LibroDiarioId and _PuntoVentaId through Execute and returns nothing; for entry 5
		/// and point 3, the two parameters carry 5 and 3.
		/// </summary>
		public void Agregar(int _LibroDiarioId, int _PuntoVentaId)
		{
			try
			{
				MySqlParameter[] mySqlParameter = new MySqlParameter[2];
				mySqlParameter[0] = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
				mySqlParameter[1] = new MySqlParameter("_PuntoVentaId", _PuntoVentaId);
				(new Servicios<PuntoVenta>()).Execute("spLibroDiarioPorPuntoVentaAgregar", mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
