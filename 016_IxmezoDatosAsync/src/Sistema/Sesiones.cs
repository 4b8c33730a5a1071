/*
 * Opens, closes and reads sessions through MySQL stored procedures via the shared instance from
 * Get. Abrir records the user and client details. Cerrar identifies the session only by its
 * SesionId, and Consultar reads a session back by id. Failures surface as a BaseDatosException
 * with the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using config = Ixmezo.Datos.Async.Sistema;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
	public class Sesiones
	{
		/// <summary>
		/// Private, so the instance comes only through Get.
		/// </summary>
		private Sesiones()
		{
		}

		public static Sesiones Get()
		{
			return Singleton<Sesiones>.Instancia;
		}

		// ___________________________________________________
        public int Abrir(Ixmezo.Entidades.Sesion _Sesion)
		{
			try
			{
                Servicios<Ixmezo.Entidades.Sesion> ServicioSesion = new Servicios<Ixmezo.Entidades.Sesion>();

                // Sends UsuarioId, DireccionIP, SistemaOperativo and UsuarioSistemaOperativo;
                // SesionId is not sent because the session is created by this call.
                MySqlParameter parametro1 = new MySqlParameter("_UsuarioId",                 _Sesion.UsuarioId);
                MySqlParameter parametro2 = new MySqlParameter("_DireccionIP",               _Sesion.DireccionIP);
                MySqlParameter parametro3 = new MySqlParameter("_SistemaOperativo",          _Sesion.SistemaOperativo);
                MySqlParameter parametro4 = new MySqlParameter("_UsuarioSistemaOperativo",   _Sesion.UsuarioSistemaOperativo);

                // The int from Servicios.Insert is returned as is.
                return ServicioSesion.Insert("spSesionAbrir", _Sesion, parametro1,
                                                                       parametro2,
                                                                       parametro3,
                                                                       parametro4);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

		// ___________________________________________________
		public void Cerrar(Ixmezo.Entidades.Sesion _Sesion)
		{
			try
			{
                Servicios<Ixmezo.Entidades.Sesion> ServicioSesion = new Servicios<Ixmezo.Entidades.Sesion>();
                // Only SesionId is sent, so the entity must already carry the id of an opened
                // session; its other fields are not passed as parameters.
                MySqlParameter parametro1 = new MySqlParameter("_SesionId", _Sesion.SesionId);
                ServicioSesion.Update("spSesionCerrar", _Sesion, parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.Sesion> Consultar(Int32 _SesionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Sesion> ServicioSesion = new Servicios<Ixmezo.Entidades.Sesion>();
                MySqlParameter parametro1 = new MySqlParameter("_SesionId", _SesionId);
                // Returns a List even for a single id.
                return ServicioSesion.Select("spSesionConsultar", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
	}
}
