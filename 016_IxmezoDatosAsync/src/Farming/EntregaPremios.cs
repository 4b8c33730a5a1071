/*
 * Queries prize-delivery records by date range, optionally narrowed to one third party. The dates
 * are passed as MySqlParameters to stored procedures through Servicios, and the mapped lists are
 * returned. Instances come from Get, and errors are rethrown as BaseDatosException with the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Clases.Farming;
using Ixmezo.Entidades.Farming;

namespace Ixmezo.Datos.Async.Farming
{
    public class EntregaPremios
    {
        private EntregaPremios()
        {
        }

        public static EntregaPremios Get()
        {
			return Singleton<EntregaPremios>.Instancia;
        }

		#region Select
		/// <summary>
		/// The type is written as Clases.Farming.EntregaPremios because, inside this class, the
		/// plain name EntregaPremios resolves to the data-access class itself. The DateTime values
		/// are sent unchanged, so whether the ends of the range are included is decided by the
		/// procedure.
		/// </summary>
		public List<Clases.Farming.EntregaPremios> ConsultarComprobantesPorFecha(DateTime _FechaDesde, DateTime _FechaHasta)
		{
			try
			{
				Servicios<Clases.Farming.EntregaPremios> servicios = new Servicios<Clases.Farming.EntregaPremios>();
				MySqlParameter paramFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
				MySqlParameter paramFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
				return servicios.Select("fpEntregaPremiosConsultarPorFecha", paramFechaDesde, paramFechaHasta);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Same as the date query, with _TerceroId sent first.
		/// </summary>
		public List<Clases.Farming.EntregaPremios> ConsultarComprobantesPorTerceroPorFecha(int _TerceroId, DateTime _FechaDesde, DateTime _FechaHasta)
		{
			try
			{
				Servicios<Clases.Farming.EntregaPremios> servicios = new Servicios<Clases.Farming.EntregaPremios>();
				MySqlParameter paramTerceroId= new MySqlParameter("_TerceroId", _TerceroId);
				MySqlParameter paramFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
				MySqlParameter paramFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
				return servicios.Select("fpEntregaPremiosConsultarPorTerceroPorFecha", paramTerceroId, paramFechaDesde, paramFechaHasta);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		#endregion
	}
}
