/*
 * Gives catalog access to TipoAgenteRetencion records in MySQL. It offers listings ordered by code
 * or by name, lookups by code or id, a suggested code, and insert, update and delete. Most methods
 * create a Servicios<TipoAgenteRetencion> per call and pass named MySqlParameter values with a
 * stored procedure name. CodigoSugerido instead calls ExecuteScalarInteger on BaseDatos.Get() to
 * read a single integer. The class has no fields, so calls are independent, and every failure
 * surfaces as a BaseDatosException carrying only the original message.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
	public class TiposAgenteRetencion
	{
		/// <summary>
		/// Private constructor, so Get is the only way to obtain an instance.
		/// </summary>
		private TiposAgenteRetencion()
		{
		}

		/// <summary>
		/// Returns the instance held by Singleton&lt;TiposAgenteRetencion&gt;.Instancia.
		/// </summary>
		public static TiposAgenteRetencion Get()
		{
			return Singleton<TiposAgenteRetencion>.Instancia;
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoAgenteRetencion> ConsultarOrdenCodigo()
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoAgenteRetencion> servicios = new Servicios<Ixmezo.Entidades.TipoAgenteRetencion>();
				// An empty parameter array is passed because this listing takes no inputs.
				// ConsultarOrdenNombre below differs only in the procedure it calls.
				return servicios.Select("spTiposAgenteRetencionConsultarOrdenCodigo", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoAgenteRetencion> ConsultarOrdenNombre()
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoAgenteRetencion> servicios = new Servicios<Ixmezo.Entidades.TipoAgenteRetencion>();
				return servicios.Select("spTiposAgenteRetencionConsultarOrdenNombre", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoAgenteRetencion> ConsultarPorCodigo(string codigo)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoAgenteRetencion> servicios = new Servicios<Ixmezo.Entidades.TipoAgenteRetencion>();
				// Looks up by the code string and returns a list, so callers handle zero or more
				// rows.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", codigo);
				return servicios.Select("spTiposAgenteRetencionConsultarPorCodigo", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoAgenteRetencion> Consultar(int TipoAgenteRetencionId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoAgenteRetencion> servicios = new Servicios<Ixmezo.Entidades.TipoAgenteRetencion>();
				// Looks up by id, bound as _TipoAgenteRetencionId.
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoAgenteRetencionId", TipoAgenteRetencionId);
				return servicios.Select("spTiposAgenteRetencionConsultar", mySqlParameter);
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
				// This goes straight to BaseDatos rather than through Servicios because the
				// procedure yields one value, not rows. That value is read as an int by
				// ExecuteScalarInteger.
				return Ixmezo.Datos.Async.BaseDatos.Get().ExecuteScalarInteger("spTiposAgenteRetencionConsultarCodigoSugerido", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		/// <summary>
		/// Only Codigo and Nombre are sent.
		/// </summary>
		public int Agregar(global::Ixmezo.Entidades.TipoAgenteRetencion tipoAgenteRetencion)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoAgenteRetencion> servicios = new Servicios<Ixmezo.Entidades.TipoAgenteRetencion>();
				// TipoAgenteRetencionId is not part of the insert. The int result is whatever
				// Servicios.Insert returns for spTiposAgenteRetencionAgregar.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", tipoAgenteRetencion.Codigo);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Nombre", tipoAgenteRetencion.Nombre);
				return servicios.Insert("spTiposAgenteRetencionAgregar", tipoAgenteRetencion, new global::MySql.Data.MySqlClient.MySqlParameter[2]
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

		public void Modificar(global::Ixmezo.Entidades.TipoAgenteRetencion tipoAgenteRetencion)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoAgenteRetencion> servicios = new Servicios<Ixmezo.Entidades.TipoAgenteRetencion>();
				// The id selects the row, and Codigo and Nombre are written, the same two fields
				// that Agregar sends.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoAgenteRetencionId", tipoAgenteRetencion.TipoAgenteRetencionId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", tipoAgenteRetencion.Codigo);
				global::MySql.Data.MySqlClient.MySqlParameter param3 = new global::MySql.Data.MySqlClient.MySqlParameter("_Nombre", tipoAgenteRetencion.Nombre);
				servicios.Update("spTiposAgenteRetencionModificar", tipoAgenteRetencion, new global::MySql.Data.MySqlClient.MySqlParameter[3]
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

		public void Eliminar(int provinciaId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.TipoAgenteRetencion> servicios = new Servicios<Ixmezo.Entidades.TipoAgenteRetencion>();
				// The argument named provinciaId is bound to _TipoAgenteRetencionId, so callers
				// pass the TipoAgenteRetencion id here.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoAgenteRetencionId", provinciaId);
				servicios.Execute("spTiposAgenteRetencionEliminar", new global::MySql.Data.MySqlClient.MySqlParameter[1]
				{
					param
				});
			}
			catch (global::System.Exception ex)
			{
				// Callers receive a BaseDatosException for any failure of the delete, with only
				// the message kept.
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
