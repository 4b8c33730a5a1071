/*
 * Provides data access for TipoComprobanteDiario records through MySQL stored procedures. It
 * covers ordered listings, lookups by code, by Tipo or by id, a suggested code, insert, update and
 * delete, plus a separate read and write of the numbering. Each method builds its own
 * Servicios<TipoComprobanteDiario> and named MySqlParameter values for one procedure call, while
 * CodigoSugerido asks BaseDatos.Get() for a single integer. Numero can be written two ways:
 * through Modificar together with the rest of the record, or alone through ModificarNumeracion.
 * The class holds no fields, and every failure is rethrown as a BaseDatosException with only the
 * original message.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
	public class TiposComprobanteDiario
	{
		/// <summary>
		/// Private constructor, so instances come only through Get.
		/// </summary>
		private TiposComprobanteDiario()
		{
		}

		/// <summary>
		/// Returns the instance held by Singleton&lt;TiposComprobanteDiario&gt;.Instancia.
		/// </summary>
		public static TiposComprobanteDiario Get()
		{
			return Singleton<TiposComprobanteDiario>.Instancia;
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoComprobanteDiario> ConsultarOrdenCodigo()
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				// No parameters are sent, and the ordering comes from the procedure itself.
				// ConsultarOrdenNombre differs only in the procedure it calls.
				return servicios.Select("spTiposComprobanteDiarioConsultarOrdenCodigo", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoComprobanteDiario> ConsultarOrdenNombre()
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				return servicios.Select("spTiposComprobanteDiarioConsultarOrdenNombre", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoComprobanteDiario> Consultar(string codigo)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				// Consultar is overloaded on the argument type. Consultar("05") binds here and
				// queries by _Codigo, while Consultar(5) binds to the int overload below and
				// queries by id.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", codigo);
				return servicios.Select("spTiposComprobanteDiarioConsultarPorCodigo", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoComprobanteDiario> ConsultarPorTipo(string _Tipo)
		{
			try
			{
				Servicios<TipoComprobanteDiario> servicios = new Servicios<TipoComprobanteDiario>();
				// Filters by the Tipo field, the same value that Agregar and Modificar send as
				// _Tipo.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_Tipo", _Tipo);
				return servicios.Select("spTiposComprobanteDiarioConsultarPorTipo", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoComprobanteDiario> Consultar(int TipoComprobanteDiarioId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				// Looks up by id and returns a list, like the other queries in this class.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoComprobanteDiarioId", TipoComprobanteDiarioId);
				return servicios.Select("spTiposComprobanteDiarioConsultar", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Reads the numbering data for one journal voucher type.
		/// </summary>
		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoComprobanteDiario> ConsultarNumeracion(int TipoComprobanteDiarioId)
		{
			try
			{
				Servicios<TipoComprobanteDiario> servicios = new Servicios<TipoComprobanteDiario>();
				// Uses the same _TipoComprobanteDiarioId parameter as Consultar(int) but calls a
				// different procedure, spTiposComprobanteDiarioConsultarNumeracion.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoComprobanteDiarioId", TipoComprobanteDiarioId);
				return servicios.Select("spTiposComprobanteDiarioConsultarNumeracion", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// The two parameters go to spTiposComprobanteDiarioModificarNumeracion through the Update
		/// overload that takes no entity. The other update calls in this layer pass the entity as
		/// well.
		/// </summary>
		public void ModificarNumeracion(int _TipoComprobanteDiarioId, int _Numero)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				// Both values come straight from the caller rather than from an entity. For
				// example, ModificarNumeracion(3, 120) sends _TipoComprobanteDiarioId=3 and
				// _Numero=120.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoComprobanteDiarioId", _TipoComprobanteDiarioId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Numero", _Numero);
				servicios.Update("spTiposComprobanteDiarioModificarNumeracion", new global::MySql.Data.MySqlClient.MySqlParameter[2]
				{
					param,
					param2
				});
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public int CodigoSugerido()
		{
			try
			{
				// This goes through BaseDatos instead of Servicios because the procedure returns
				// one value, which is read as an int.
				return Ixmezo.Datos.Async.BaseDatos.Get().ExecuteScalarInteger("spTiposComprobanteDiarioConsultarCodigoSugerido", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public int Agregar(global::Ixmezo.Entidades.TipoComprobanteDiario tiposComprobanteDiario)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				// Five fields are sent: Codigo, Nombre, Tipo, Numero and Notas. The id is not
				// sent, and the int result is whatever Servicios.Insert returns.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", tiposComprobanteDiario.Codigo);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Nombre", tiposComprobanteDiario.Nombre);
				global::MySql.Data.MySqlClient.MySqlParameter param3 = new global::MySql.Data.MySqlClient.MySqlParameter("_Tipo", tiposComprobanteDiario.Tipo);
				global::MySql.Data.MySqlClient.MySqlParameter param4 = new global::MySql.Data.MySqlClient.MySqlParameter("_Numero", tiposComprobanteDiario.Numero);
				global::MySql.Data.MySqlClient.MySqlParameter param5 = new global::MySql.Data.MySqlClient.MySqlParameter("_Notas", tiposComprobanteDiario.Notas);
				return servicios.Insert("spTiposComprobanteDiarioAgregar", tiposComprobanteDiario, new global::MySql.Data.MySqlClient.MySqlParameter[5]
				{
					param,
					param2,
					param3,
					param4,
					param5
				});
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public void Modificar(global::Ixmezo.Entidades.TipoComprobanteDiario tiposComprobanteDiario)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				// Sends the same five fields as Agregar plus the id that selects the row. Numero
				// is therefore overwritten here as well as in ModificarNumeracion.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoComprobanteDiarioId", tiposComprobanteDiario.TipoComprobanteDiarioId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", tiposComprobanteDiario.Codigo);
				global::MySql.Data.MySqlClient.MySqlParameter param3 = new global::MySql.Data.MySqlClient.MySqlParameter("_Nombre", tiposComprobanteDiario.Nombre);
				global::MySql.Data.MySqlClient.MySqlParameter param4 = new global::MySql.Data.MySqlClient.MySqlParameter("_Tipo", tiposComprobanteDiario.Tipo);
				global::MySql.Data.MySqlClient.MySqlParameter param5 = new global::MySql.Data.MySqlClient.MySqlParameter("_Numero", tiposComprobanteDiario.Numero);
				global::MySql.Data.MySqlClient.MySqlParameter param6 = new global::MySql.Data.MySqlClient.MySqlParameter("_Notas", tiposComprobanteDiario.Notas);
				servicios.Update("spTiposComprobanteDiarioModificar", tiposComprobanteDiario, new global::MySql.Data.MySqlClient.MySqlParameter[6]
				{
					param,
					param2,
					param3,
					param4,
					param5,
					param6
				});
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public void Eliminar(int TipoComprobanteDiarioId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoComprobanteDiario> servicios = new Servicios<Ixmezo.Entidades.TipoComprobanteDiario>();
				// The row to delete is identified only by the id bound to
				// _TipoComprobanteDiarioId.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoComprobanteDiarioId", TipoComprobanteDiarioId);
				servicios.Execute("spTiposComprobanteDiarioEliminar", new global::MySql.Data.MySqlClient.MySqlParameter[1]
				{
					param
				});
			}
			catch (global::System.Exception ex)
			{
				// Any failure of the delete reaches callers as a BaseDatosException carrying only
				// the message.
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
