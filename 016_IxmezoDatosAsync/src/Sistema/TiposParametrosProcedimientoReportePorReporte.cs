/*
 * Records which TipoParametroProcedimientoReporte entries belong to a report, along with a
 * TituloControl for each. Agregar inserts one link and Consultar reads the links for a report id.
 * Eliminar runs the delete procedure with only the report id. Each method makes one stored
 * procedure call through a fresh Servicios instance, and any exception becomes a
 * BaseDatosException with only the original message.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
	public class TiposParametrosProcedimientoReportePorReporte
	{
		/// <summary>
		/// Private constructor, so instances come through Get.
		/// </summary>
		private TiposParametrosProcedimientoReportePorReporte()
		{
		}

		/// <summary>
		/// Returns the instance held by
		/// Singleton&lt;TiposParametrosProcedimientoReportePorReporte&gt;.Instancia.
		/// </summary>
		public static TiposParametrosProcedimientoReportePorReporte Get()
		{
			return Singleton<TiposParametrosProcedimientoReportePorReporte>.Instancia;
		}

		public int Agregar(global::Ixmezo.Entidades.TipoParametroProcedimientoReporte_Reporte tipoParametroProcedimientoReportePorReporte)
		{
			try
			{
				Servicios<TipoParametroProcedimientoReporte_Reporte> servicios = new Servicios<TipoParametroProcedimientoReporte_Reporte>();
				// The entity's TipoParametroProcedimientoReporteId is sent under the name
				// _TipoParametroReporteId, so the property name and the parameter name differ
				// here.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoParametroReporteId", tipoParametroProcedimientoReportePorReporte.TipoParametroProcedimientoReporteId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_ReporteId", tipoParametroProcedimientoReportePorReporte.ReporteId);
				global::MySql.Data.MySqlClient.MySqlParameter param3 = new global::MySql.Data.MySqlClient.MySqlParameter("_TituloControl", tipoParametroProcedimientoReportePorReporte.TituloControl);
				// The three values go in the order parameter type, report, title, and the int
				// result is whatever Servicios.Insert returns.
				return servicios.Insert("spTiposParametrosProcedimientoReportePorReporteAgregar", tipoParametroProcedimientoReportePorReporte, new global::MySql.Data.MySqlClient.MySqlParameter[3]
				{
					param,
					param2,
					param3
				});
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// The rows are mapped to Ixmezo.Clases.TipoParametroProcedimientoReportePorReporte, not
		/// to the entity type that Agregar takes.
		/// </summary>
		public global::System.Collections.Generic.List<Ixmezo.Clases.TipoParametroProcedimientoReportePorReporte> Consultar(int _ReporteId)
		{
			try
			{
				Servicios<Ixmezo.Clases.TipoParametroProcedimientoReportePorReporte> servicios = new Servicios<Ixmezo.Clases.TipoParametroProcedimientoReportePorReporte>();
				// Filters by report id, so the list holds the parameter rows the procedure returns
				// for that report.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_ReporteId", _ReporteId);
				return servicios.Select("spTiposParametrosProcedimientoReportePorReporteConsultar", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public void Eliminar(int _ReporteId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoParametroProcedimientoReporte> servicios = new Servicios<Ixmezo.Entidades.TipoParametroProcedimientoReporte>();
				// The delete is keyed only by _ReporteId. No parameter-type id is sent, so this
				// method cannot target a single link.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_ReporteId", _ReporteId);
				servicios.Execute("spTiposParametrosProcedimientoReportePorReporteEliminar", new global::MySql.Data.MySqlClient.MySqlParameter[1]
				{
					param
				});
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
