/*
 * Maintains links between journal entries and tax withholdings. It provides deletion by either
 * side, a query in each direction, and an Agregar that writes a link from two ids. Each method
 * makes one procedure call through its own Servicios object. Any exception is rethrown as a
 * BaseDatosException built from the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Datos.Async;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class LibroDiarioPorRetencionImpuesto
	{
		private LibroDiarioPorRetencionImpuesto()
		{
		}

		public static LibroDiarioPorRetencionImpuesto Get()
		{
			return Singleton<LibroDiarioPorRetencionImpuesto>.Instancia;
		}

		/// <summary>
		/// The procedure name ends in EliminarPorRetencion rather than
		/// EliminarPorRetencionImpuesto, so searching for the method name will not find it; the
		/// query procedure below is shortened the same way.
		/// </summary>
		public void EliminarPorRetencionImpuesto(int _RetencionImpuestoId)
		{
			try
			{
				(new Servicios<Inventario_Compra>()).Execute("spLibroDiarioPorRetencionImpuestoEliminarPorRetencion", new MySqlParameter[] { new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId) });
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
				(new Servicios<Inventario_Compra>()).Execute("spLibroDiarioPorRetencionImpuestoEliminarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		public List<Entidades.LibroDiario> ConsultarPorRetencionImpuesto(int _RetencionImpuestoId)
		{
			List<Entidades.LibroDiario> libroDiarios;
			try
			{
				// The id is sent as _RetencionImpuestoId; for example, withholding 9 yields the
				// LibroDiario rows linked to it.
				libroDiarios = (new Servicios<Entidades.LibroDiario>()).Select("spLibroDiarioPorRetencionImpuestoConsultarPorRetencion", new MySqlParameter[] { new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroDiarios;
		}

		public List<RetencionImpuesto> ConsultarPorLibroDiario(int _LibroDiarioId)
		{
			List<RetencionImpuesto> retencionImpuestos;
			try
			{
				retencionImpuestos = (new Servicios<RetencionImpuesto>()).Select("spLibroDiarioPorRetencionImpuestoConsultarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return retencionImpuestos;
		}

		/// <summary>
		/// Writes one link from two ids through Execute. Nothing comes back, and errors surface as
		/// BaseDatosException.
		/// </summary>
		public void Agregar(int _LibroDiarioId, int _RetencionImpuestoId)
		{
			try
			{
				MySqlParameter[] mySqlParameter = new MySqlParameter[2];
				mySqlParameter[0] = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
				mySqlParameter[1] = new MySqlParameter("_RetencionImpuestoId", _RetencionImpuestoId);
				(new Servicios<RetencionImpuesto>()).Execute("spLibroDiarioPorRetencionImpuestoAgregar", mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
