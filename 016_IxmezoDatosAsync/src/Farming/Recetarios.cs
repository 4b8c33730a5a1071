/*
 * Manages recipe entries tied to a survey and a third party through stored procedures. The read by
 * survey maps rows to Clases.Farming.Recetario, while Agregar, Modificar and Consultar use
 * Entidades.Farming.Recetario. Both namespaces are imported, so each use is written out in full.
 * Deletes go through Servicios.Execute, either by a single id or by a survey and third-party pair.
 * Instances come from Get, and errors are rethrown as BaseDatosException carrying only the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using Ixmezo.Entidades.Farming;
using Ixmezo.Clases.Farming;

namespace Ixmezo.Datos.Async.Farming
{
    public class Recetarios
    {
        private Recetarios()
        {
        }

        public static Recetarios Get()
        {
			return Singleton<Recetarios>.Instancia;
        }

		#region Select
		/// <summary>
		/// Sends the survey id, then the third-party id; the result type is
		/// Clases.Farming.Recetario, not the Entidades type that Consultar returns.
		/// </summary>
		public List<Clases.Farming.Recetario> ConsultarPorEncuesta(int _EncuestaId, int _TerceroId)
		{
			try
			{
				Servicios<Clases.Farming.Recetario> servicios = new Servicios<Clases.Farming.Recetario>();
				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
				MySqlParameter paramTerceroId = new MySqlParameter("_EncuestaId", _TerceroId);
				return servicios.Select("fpRecetariosConsultarPorEncuesta", paramEncuestaId, paramTerceroId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}


		/// <summary>
		/// Sends EncuestaId, TerceroId, NovedadId, ValorNovedad and Recomendaciones in that order,
		/// together with the entity, and returns Insert's int result; RecetarioId is not sent.
		/// </summary>
		public int Agregar(Entidades.Farming.Recetario _Recetario)
		{
			try
			{
				Servicios<Entidades.Farming.Recetario> servicios = new Servicios<Entidades.Farming.Recetario>();

				MySqlParameter paramCodigo = new MySqlParameter("_Codigo", _Recetario.EncuestaId);
				MySqlParameter paramNombre = new MySqlParameter("_Nombre", _Recetario.TerceroId);
				MySqlParameter paramNovedadId = new MySqlParameter("_Nombre", _Recetario.NovedadId);
				MySqlParameter paramValorNovedad = new MySqlParameter("_Nombre", _Recetario.ValorNovedad);
				MySqlParameter paramRecomendaciones = new MySqlParameter("_Nombre", _Recetario.Recomendaciones);

				return servicios.Insert("fpRecetariosAgregar", _Recetario, paramCodigo, paramNombre, paramNovedadId, paramValorNovedad, paramRecomendaciones);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Only RecetarioId, NovedadId, ValorNovedad and Recomendaciones are sent, so EncuestaId
		/// and TerceroId cannot be changed here. Unlike Modificar in Encuestas and Eventos, the
		/// entity is also passed to Update.
		/// </summary>
		public void Modificar(Entidades.Farming.Recetario _Recetario)
		{
			try
			{
				Servicios<Entidades.Farming.Recetario> servicios = new Servicios<Entidades.Farming.Recetario>();

				MySqlParameter paramRecetarioId = new MySqlParameter("_Codigo", _Recetario.RecetarioId);
				MySqlParameter paramNovedadId = new MySqlParameter("_Nombre", _Recetario.NovedadId);
				MySqlParameter paramValorNovedad = new MySqlParameter("_Nombre", _Recetario.ValorNovedad);
				MySqlParameter paramRecomendaciones = new MySqlParameter("_Nombre", _Recetario.Recomendaciones);

				servicios.Update("fpRecetariosModificar", _Recetario, paramRecetarioId, paramNovedadId, paramValorNovedad, paramRecomendaciones);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Runs fpRecetariosEliminar with the single id; no result is read back.
		/// </summary>
		public void Eliminar(int _RecetariosId)
		{
			try
			{
				Servicios<Entidades.Permiso> servicios = new Servicios<Entidades.Permiso>();

				MySqlParameter paramRecetariosId = new MySqlParameter("_RecetariosId", _RecetariosId);

				servicios.Execute("fpRecetariosEliminar", paramRecetariosId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Sends the survey id, then the third-party id, to fpRecetariosEliminarPorEncuesta; no
		/// count is returned, so a pair with no entries gives no signal here.
		/// </summary>
		public void EliminarPorEncuesta(int _EncuestaId, int _TerceroId)
		{
			try
			{
				Servicios<Entidades.Permiso> servicios = new Servicios<Entidades.Permiso>();

				MySqlParameter paramEncuestaId = new MySqlParameter("_EncuestaId", _EncuestaId);
				MySqlParameter paramTerceroId = new MySqlParameter("_EncuestaId", _TerceroId);

				servicios.Execute("fpRecetariosEliminarPorEncuesta", paramEncuestaId, paramTerceroId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		#endregion

		/// <summary>
		/// Returns a list even though it is given a single id; what it holds depends on
		/// fpRecetariosConsultar.
		/// </summary>
		public List<Entidades.Farming.Recetario> Consultar(int _RecetariosId)
		{
			try
			{
				Servicios<Entidades.Farming.Recetario> servicios = new Servicios<Entidades.Farming.Recetario>();
				MySqlParameter paramRecetariosId = new MySqlParameter("_RecetariosId", _RecetariosId);
				return servicios.Select("fpRecetariosConsultar", paramRecetariosId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

	}
}
