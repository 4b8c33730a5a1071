/*
 * Reads and writes seller data attached to a third party through MySQL stored procedures. Each
 * method creates its own Servicios<TerceroVendedor>, packs the needed entity fields or key into
 * named MySqlParameter values, and passes them with a procedure name to Insert, Update, Execute or
 * Select. The class holds no fields, so nothing carries over between calls. Any exception raised
 * inside a method is rethrown as a BaseDatosException holding only the original message. Lookups
 * come in three forms: by seller id, by seller code, and by third-party id.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
	public class TerceroVendedor
	{
		/// <summary>
		/// Private constructor, so instances come only from Get.
		/// </summary>
		private TerceroVendedor()
		{
		}

		/// <summary>
		/// Returns the instance held by Singleton&lt;TerceroVendedor&gt;.Instancia.
		/// </summary>
		public static TerceroVendedor Get()
		{
			return Singleton<TerceroVendedor>.Instancia;
		}

		public int Agregar(global::Ixmezo.Entidades.TerceroVendedor terceroVendedor)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TerceroVendedor> servicios = new Servicios<Ixmezo.Entidades.TerceroVendedor>();
				// Three values go to spTercerosVendedoresAgregar: TerceroId, Codigo and
				// PorcentajeComision, in that order in the array. The entity itself is passed as
				// well, and the int result is whatever Servicios.Insert returns.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroId", terceroVendedor.TerceroId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", terceroVendedor.Codigo);
				global::MySql.Data.MySqlClient.MySqlParameter param3 = new global::MySql.Data.MySqlClient.MySqlParameter("_PorcentajeComision", terceroVendedor.PorcentajeComision);
				return servicios.Insert("spTercerosVendedoresAgregar", terceroVendedor, new global::MySql.Data.MySqlClient.MySqlParameter[3]
				{
					param,
					param2,
					param3
				});
			}
			catch (global::System.Exception ex)
			{
				// Only the message survives into BaseDatosException, so the original exception
				// type and stack are not available to callers.
				throw new BaseDatosException(ex.Message);
			}
		}

		public void Eliminar(int _TerceroId)
		{
			try
			{
				Servicios<global::Ixmezo.Entidades.TerceroVendedor> servicios = new Servicios<global::Ixmezo.Entidades.TerceroVendedor>();
				// The delete is keyed by _TerceroId, the owning third party's id, rather than by
				// TerceroVendedorId.
				servicios.Execute("spTercerosVendedoresEliminar", new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId));
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public void Modificar(global::Ixmezo.Entidades.TerceroVendedor terceroVendedor)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TerceroVendedor> servicios = new Servicios<Ixmezo.Entidades.TerceroVendedor>();
				// The row is selected by _TerceroVendedorId, and Codigo and PorcentajeComision are
				// the values written. TerceroId is not passed here, unlike in Agregar.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroVendedorId", terceroVendedor.TerceroVendedorId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", terceroVendedor.Codigo);
				global::MySql.Data.MySqlClient.MySqlParameter param3 = new global::MySql.Data.MySqlClient.MySqlParameter("_PorcentajeComision", terceroVendedor.PorcentajeComision);
				servicios.Update("spTercerosVendedoresModificar", terceroVendedor, new global::MySql.Data.MySqlClient.MySqlParameter[3]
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

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TerceroVendedor> ConsultarPorCodigo(string _Codigo)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TerceroVendedor> servicios = new Servicios<Ixmezo.Entidades.TerceroVendedor>();
				// This matches by the seller code string and returns a list, so callers handle
				// zero or more rows themselves.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", _Codigo);
				return servicios.Select("spTerceroVendedorConsultarPorCodigo", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TerceroVendedor> Consultar(int _TerceroVendedorId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TerceroVendedor> servicios = new Servicios<Ixmezo.Entidades.TerceroVendedor>();
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroVendedorId", _TerceroVendedorId);
				// Looks up by seller id through _TerceroVendedorId.
				return servicios.Select("spTerceroVendedorConsultar", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TerceroVendedor> ConsultarIdTercero(int _TerceroId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TerceroVendedor> servicios = new Servicios<Ixmezo.Entidades.TerceroVendedor>();
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId);
				// Looks up by owning third party. For example, ConsultarIdTercero(7) sends
				// _TerceroId=7 to spTerceroVendedorConsultarPorTercero.
				return servicios.Select("spTerceroVendedorConsultarPorTercero", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
