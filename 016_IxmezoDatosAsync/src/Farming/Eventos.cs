/*
 * Reads and maintains event records through stored procedures. The query methods return lists
 * mapped by Servicios<Evento>, CodigoSugerido reads one integer through BaseDatos, and Agregar,
 * Modificar and Eliminar send the event's fields as parameters. A using alias fixes Evento to the
 * Entidades.Farming type, so the name does not depend on what the other imported namespaces
 * declare. Instances come from Get, and every error is rethrown as BaseDatosException with the
 * original message only.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;
using Evento = Ixmezo.Entidades.Farming.Evento;

namespace Ixmezo.Datos.Async.Farming
{
	/// <summary>
	/// Has no fields, so each method depends only on its arguments and the database.
	/// </summary>
	public class Eventos
	{
		private Eventos()
		{
		}

		public static Eventos Get()
		{
			return Singleton<Eventos>.Instancia;
		}

		#region Select
		/// <summary>
		/// Takes no arguments; any ordering of the returned list comes from
		/// fpEventosConsultarOrdenCodigo.
		/// </summary>
		public List<Evento> ConsultarOrdenCodigo()
		{
			try
			{
				Servicios<Evento> servicios = new Servicios<Evento>();
				return servicios.Select("fpEventosConsultarOrdenCodigo");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public List<Evento> ConsultarOrdenNombre()
		{
			try
			{
				Servicios<Evento> servicios = new Servicios<Evento>();
				return servicios.Select("fpEventosConsultarOrdenNombre");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
		
		/// <summary>
		/// The code is sent unchanged, null or empty included; callers handle an empty or
		/// multi-item list themselves.
		/// </summary>
		public List<Evento> ConsultarPorCodigo(string codigo)
		{
			try
			{
				Servicios<Evento> servicios = new Servicios<Evento>();

				MySqlParameter paramCodigo = new MySqlParameter("_Codigo", codigo);

				return servicios.Select("fpEventosConsultarPorCodigo", paramCodigo);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
			
		/// <summary>
		/// Sends BodegaId as the only argument to fpEventosConsultar.
		/// </summary>
		public List<Evento> Consultar(int BodegaId)
		{
			try
			{
				Servicios<Evento> servicios = new Servicios<Evento>();

				MySqlParameter paramEventoId = new MySqlParameter("_EventoId", BodegaId);

				return servicios.Select("fpEventosConsultar", paramEventoId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
		#endregion

		#region Insert/Update/Delete
		/// <summary>
		/// Returns the single integer from fpEventosConsultarCodigoSugerido; the number is only
		/// read, not reserved.
		/// </summary>
		public int CodigoSugerido()
		{
			try
			{
				return BaseDatos.Get().ExecuteScalarInteger("fpEventosConsultarCodigoSugerido");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Sends Codigo, Nombre, FechaDesde, FechaHasta, Teorico and Practico in that order,
		/// together with the entity, and returns Insert's int result; EventoId is not sent.
		/// </summary>
		public int Agregar(Evento evento)
		{
			try
			{
				Servicios<Evento> servicios = new Servicios<Evento>();

				MySqlParameter paramCodigo = new MySqlParameter("_Codigo", evento.Codigo);
				MySqlParameter paramNombre = new MySqlParameter("_Nombre", evento.Nombre);
				MySqlParameter paramFechaDesde = new MySqlParameter("_Nombre", evento.FechaDesde);
				MySqlParameter paramFechaHasta = new MySqlParameter("_Nombre", evento.FechaHasta);
				MySqlParameter paramTeorico = new MySqlParameter("_Nombre", evento.Teorico);
				MySqlParameter paramPractico = new MySqlParameter("_Nombre", evento.Practico);

				return servicios.Insert("fpEventosAgregar", evento, paramCodigo, paramNombre, paramFechaDesde, paramFechaHasta, paramTeorico, paramPractico);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Sends the same six fields as Agregar with EventoId placed first; the entity is not given
		/// to Update, so nothing is written back into evento.
		/// </summary>
		public void Modificar(Evento evento)
		{
			try
			{
				Servicios<Evento> servicios = new Servicios<Evento>();

				MySqlParameter paramEventoId = new MySqlParameter("_EventoId", evento.EventoId);
				MySqlParameter paramCodigo = new MySqlParameter("_Codigo", evento.Codigo);
				MySqlParameter paramNombre = new MySqlParameter("_Nombre", evento.Nombre);
				MySqlParameter paramFechaDesde = new MySqlParameter("_Nombre", evento.FechaDesde);
				MySqlParameter paramFechaHasta = new MySqlParameter("_Nombre", evento.FechaHasta);
				MySqlParameter paramTeorico = new MySqlParameter("_Nombre", evento.Teorico);
				MySqlParameter paramPractico = new MySqlParameter("_Nombre", evento.Practico);

				servicios.Update("fpEventosModificar", paramEventoId, paramCodigo, paramNombre, paramFechaDesde, paramFechaHasta, paramTeorico, paramPractico);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Deletes by the id through Execute; no result is read back.
		/// </summary>
		public void Eliminar(int marcaProductoId)
		{
			try
			{
				Servicios<Evento> servicios = new Servicios<Evento>();

				MySqlParameter paramEventoId = new MySqlParameter("_EventoId", marcaProductoId);

				servicios.Execute("fpEventosEliminar", paramEventoId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		#endregion

	}
}
