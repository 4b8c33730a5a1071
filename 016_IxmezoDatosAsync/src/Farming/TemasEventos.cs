/*
 * Lists event topics through fpTemasEventosConsultarOrdenCodigo, mapped to TemaEvento by
 * Servicios. Instances come from Get, and failures are rethrown as BaseDatosException carrying
 * only the original message.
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
	public class TemasEventos
	{
		private TemasEventos()
		{
		}

		public static TemasEventos Get()
		{
			return Singleton<TemasEventos>.Instancia;
		}

		#region Select
		public List<TemaEvento> ConsultarOrdenCodigo()
		{
			try
			{
				Servicios<TemaEvento> servicios = new Servicios<TemaEvento>();
				return servicios.Select("fpTemasEventosConsultarOrdenCodigo");
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
		#endregion
	}
}
