/*
 * Reads and writes carrier records linked to a third party through MySQL stored procedures. Each
 * public method builds a new Servicios<TerceroTransportista> for the call, wraps the needed entity
 * fields or key in named MySqlParameter objects, and passes them with a procedure name to Insert,
 * Update, Execute or Select. The class keeps no fields, so calls share no state and can come in
 * any order. Every method catches any exception and rethrows it as a BaseDatosException built from
 * the original message alone, so callers deal with one exception type.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
	public class TerceroTransportista
	{
		/// <summary>
		/// Private, so outside code cannot create the class with new and must go through Get.
		/// </summary>
		private TerceroTransportista()
		{
		}

		/// <summary>
		/// Returns the instance held by Singleton&lt;TerceroTransportista&gt;.Instancia.
		/// </summary>
		public static TerceroTransportista Get()
		{
			return Singleton<TerceroTransportista>.Instancia;
		}

		public int Agregar(global::Ixmezo.Entidades.TerceroTransportista terceroTransportista)
		{
			try
			{
				Servicios<global::Ixmezo.Entidades.TerceroTransportista> servicios = new Servicios<global::Ixmezo.Entidades.TerceroTransportista>();
				// Only TerceroId and Placa are sent, so other entity fields never reach
				// spTercerosTransportistasAgregar. The int returned is whatever Servicios.Insert
				// gives back.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroId", terceroTransportista.TerceroId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Placa", terceroTransportista.Placa);
				return servicios.Insert("spTercerosTransportistasAgregar", terceroTransportista, new global::MySql.Data.MySqlClient.MySqlParameter[2]
				{
					param,
					param2
				});
			}
			catch (global::System.Exception ex)
			{
				// Only ex.Message is carried into the BaseDatosException, and the original
				// exception is not attached to it.
				throw new BaseDatosException(ex.Message);
			}
		}

		public void Modificar(global::Ixmezo.Entidades.TerceroTransportista terceroTransportista)
		{
			try
			{
				Servicios<global::Ixmezo.Entidades.TerceroTransportista> servicios = new Servicios<global::Ixmezo.Entidades.TerceroTransportista>();
				// The row is found by _TerceroTransportistaId and only Placa is sent as a new
				// value. TerceroId is not passed, so this method cannot change which third party
				// the carrier belongs to.
				global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroTransportistaId", terceroTransportista.TerceroTransportistaId);
				global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Placa", terceroTransportista.Placa);
				servicios.Update("spTercerosTransportistasModificar", terceroTransportista, new global::MySql.Data.MySqlClient.MySqlParameter[2]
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

		public void Eliminar(int _TerceroId)
		{
			try
			{
				Servicios<global::Ixmezo.Entidades.TerceroTransportista> servicios = new Servicios<global::Ixmezo.Entidades.TerceroTransportista>();
				// The delete is keyed by the third party's id, not by TerceroTransportistaId. For
				// example, Eliminar(7) sends 7 as _TerceroId to spTercerosTransportistasEliminar.
				servicios.Execute("spTercerosTransportistasEliminar", new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId));
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TerceroTransportista> Consultar(int _TerceroTransportistaId)
		{
			try
			{
				Servicios<global::Ixmezo.Entidades.TerceroTransportista> servicios = new Servicios<global::Ixmezo.Entidades.TerceroTransportista>();
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroTransportistaId", _TerceroTransportistaId);
				// A list is returned rather than a single entity, so callers pick the element
				// themselves.
				return servicios.Select("spTerceroTransportistaConsultar", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}

		public global::System.Collections.Generic.List<Ixmezo.Entidades.TerceroTransportista> ConsultarIdTercero(int _TerceroId)
		{
			try
			{
				Servicios<global::Ixmezo.Entidades.TerceroTransportista> servicios = new Servicios<global::Ixmezo.Entidades.TerceroTransportista>();
				global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TerceroId", _TerceroId);
				// Same pattern as Consultar, but it filters by the owning third party's id through
				// spTerceroTransportistaConsultarPorTercero.
				return servicios.Select("spTerceroTransportistaConsultarPorTercero", mySqlParameter);
			}
			catch (global::System.Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
	}
}
