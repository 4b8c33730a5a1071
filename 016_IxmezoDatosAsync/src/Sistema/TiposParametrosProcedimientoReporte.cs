/*
 * Gives read-only access to TipoParametroProcedimientoReporte records: a full list ordered by name
 * and a lookup by id. Each goes through a new Servicios instance and one stored procedure call,
 * and failures are rethrown as a BaseDatosException holding only the message.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
	public class TiposParametrosProcedimientoReporte
	{
		/// <summary>
		/// Private constructor, so Get supplies the instance.
		/// </summary>
		private TiposParametrosProcedimientoReporte()
		{
		}

		/// <summary>
		/// Returns the instance held by
		/// Singleton&lt;TiposParametrosProcedimientoReporte&gt;.Instancia.
		/// </summary>
		public static TiposParametrosProcedimientoReporte Get()
		{
			return Singleton<TiposParametrosProcedimientoReporte>.Instancia;
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoParametroProcedimientoReporte> Consultar()
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoParametroProcedimientoReporte> servicios = new Servicios<Ixmezo.Entidades.TipoParametroProcedimientoReporte>();
				// The parameterless overload calls the name-ordered procedure. This class has no
				// insert, update or delete.
				return servicios.Select("spTiposParametrosProcedimientoReporteConsultarOrdenNombre", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoParametroProcedimientoReporte> Consultar(int _TipoParametroProcedimientoReporteId)
		{
			try
			{
				Servicios<TipoParametroProcedimientoReporte> servicios = new Servicios<TipoParametroProcedimientoReporte>();
				// Looks up by id through _TipoParametroProcedimientoReporteId and returns a list.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoParametroProcedimientoReporteId", _TipoParametroProcedimientoReporteId);
				return servicios.Select("spTiposParametrosProcedimientoReporteConsultar", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
