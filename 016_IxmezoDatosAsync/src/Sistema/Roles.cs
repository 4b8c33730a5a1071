/*
 * Maintains roles through MySQL stored procedures, using the shared instance from Get. Reads build
 * at most one MySqlParameter and return lists mapped by Servicios<Rol>.Select. Agregar sends code
 * and name, and Modificar sends the same two with RolId to choose the row. Eliminar removes by id.
 * Any exception is rethrown as a BaseDatosException with the original message.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using config = Ixmezo.Datos.Async.Sistema;

namespace Ixmezo.Datos.Async.Sistema
{
	public class Roles
	{
		/// <summary>
		/// Private, so callers reach the instance through Get.
		/// </summary>
		private Roles()
		{
		}

		public static Roles Get()
		{
			// Returns Singleton<Roles>.Instancia rather than a new object.
			return Singleton<Roles>.Instancia;
		}

		// ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.Rol> ConsultarPorPermiso(int _PermisoId)
		{
			try
			{
				Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();
                // Lists the roles linked to one permission id; the list comes straight from
                // Servicios.Select with no further filtering.
                MySqlParameter parametro1 = new MySqlParameter("_PermisoId", _PermisoId);
                return Servicio.Select("spRolesConsultarPorPermiso", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
		}

        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.Rol> ConsultarOrdenCodigo()
		{
			try
			{
                Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();
                // Calls Select with the procedure name alone because this query takes no
                // arguments; ConsultarOrdenNombre does the same with another procedure.
                return Servicio.Select("spRolesConsultarOrdenCodigo");
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.Rol> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();
                return Servicio.Select("spRolesConsultarOrdenNombre");
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.Rol> ConsultarPorCodigo(string _Codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();
                MySqlParameter parametro1 = new MySqlParameter("_Codigo", _Codigo);
                // The code string is sent as received, without trimming.
                return Servicio.Select("spRolesConsultarPorCodigo", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
        // ___________________________________________________
        public System.Collections.Generic.List<Ixmezo.Entidades.Rol> Consultar(Int32 _RolId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();
                MySqlParameter parametro1 = new MySqlParameter("_RolId", _RolId);
                // Returns a List even for a single id, so callers take the element and must handle
                // an empty result.
                return Servicio.Select("spRolesConsultar", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
        // ___________________________________________________
        public System.Int32 Agregar(Ixmezo.Entidades.Rol rol)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();

                // Only Codigo and Nombre are sent; RolId is not, because the row is created by
                // this call.
                MySqlParameter parametro1 = new MySqlParameter("_Codigo", rol.Codigo);
                MySqlParameter parametro2 = new MySqlParameter("_Nombre", rol.Nombre);

                // The int from Servicios.Insert is returned unchanged.
                return Servicio.Insert("spRolesAgregar", rol, parametro1,
                                                                      parametro2);
            }
            catch (Exception Error)
            {
                // A null rol makes the property reads above throw inside the try, so it also
                // surfaces as a BaseDatosException.
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }

        // ___________________________________________________
        public void Modificar(Ixmezo.Entidades.Rol rol)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();

                // RolId picks the row to change, and Codigo and Nombre carry the new values.
                MySqlParameter parametro1 = new MySqlParameter("_RolId",    rol.RolId);
                MySqlParameter parametro2 = new MySqlParameter("_Codigo",   rol.Codigo);
                MySqlParameter parametro3 = new MySqlParameter("_Nombre",   rol.Nombre);

                Servicio.Update("spRolesModificar", rol, parametro1,
                                                                 parametro2,
                                                                 parametro3);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }

        // ___________________________________________________
        public void Eliminar(Int32 transaccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Rol> Servicio = new Servicios<Ixmezo.Entidades.Rol>();
                              
                // The argument named transaccionId is sent under the procedure parameter _RolId,
                // so it must hold a role id.
                MySqlParameter parametro1 = new MySqlParameter("_RolId", transaccionId);
                               
                // Execute returns nothing to the caller.
                Servicio.Execute("spRolesEliminar", parametro1);
            }
            catch (Exception Error)
            {
                throw new Ixmezo.Datos.Async.BaseDatosException(Error.Message);
            }
        }
	}
}
