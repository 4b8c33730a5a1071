/*
 * Maintains links between journal entries and sales credit notes, following the same pattern as
 * the other journal-link classes. It can delete links by either side, query either side, and add a
 * link from two ids. Each call builds its own Servicios and passes one procedure name with its
 * named parameters. Any exception is converted into a BaseDatosException that holds only the
 * message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Contabilidad
{
	public class LibroDiarioPorNotaCreditoVenta
	{
		private LibroDiarioPorNotaCreditoVenta()
		{
		}

		public static LibroDiarioPorNotaCreditoVenta Get()
		{
			return Singleton<LibroDiarioPorNotaCreditoVenta>.Instancia;
		}

		/// <summary>
		/// The credit-note id goes out under the name _NotaCreditoId here, while
		/// ConsultarPorNotaCreditoVenta and Agregar send _NotaCreditoVentaId; each name has to
		/// match its own procedure.
		/// </summary>
		public void EliminarPorNotaCreditoVenta(int _NotaCreditoId)
		{
			try
			{
				(new Servicios<LibroDiario_NotaCreditoVenta>()).Execute("spLibroDiarioPorNotaCreditoVentaEliminarPorNotaCreditoVenta", new MySqlParameter[] { new MySqlParameter("_NotaCreditoId", _NotaCreditoId) });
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
				(new Servicios<LibroDiario_NotaCreditoVenta>()).Execute("spLibroDiarioPorNotaCreditoVentaEliminarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}

		public List<Entidades.LibroDiario> ConsultarPorNotaCreditoVenta(int _NotaCreditoVentaId)
		{
			List<Entidades.LibroDiario> libroDiarios;
			try
			{
				libroDiarios = (new Servicios<Entidades.LibroDiario>()).Select("spLibroDiarioPorNotaCreditoVentaConsultarPorNotaCreditoVenta", new MySqlParameter[] { new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return libroDiarios;
		}

		/// <summary>
		/// Reads the credit notes tied to one journal entry; for example, entry 5 is sent as
		/// _LibroDiarioId = 5.
		/// </summary>
		public List<NotaCreditoVenta> ConsultarPorLibroDiario(int _LibroDiarioId)
		{
			List<NotaCreditoVenta> notaCreditoVentas;
			try
			{
				notaCreditoVentas = (new Servicios<NotaCreditoVenta>()).Select("spLibroDiarioPorNotaCreditoVentaConsultarPorLibroDiario", new MySqlParameter[] { new MySqlParameter("_LibroDiarioId", _LibroDiarioId) });
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
			return notaCreditoVentas;
		}

		/// <summary>
		/// Writes the link through Execute, so no id is returned to the caller; failures still
		/// arrive as BaseDatosException.
		/// </summary>
		public void Agregar(int _LibroDiarioId, int _NotaCreditoVentaId)
		{
			try
			{
				MySqlParameter[] mySqlParameter = new MySqlParameter[2];
				mySqlParameter[0] = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);
				mySqlParameter[1] = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);
				(new Servicios<NotaCreditoVenta>()).Execute("spLibroDiarioPorNotaCreditoVentaAgregar", mySqlParameter);
			}
			catch (Exception exception)
			{
				throw new BaseDatosException(exception.Message);
			}
		}
	}
}
