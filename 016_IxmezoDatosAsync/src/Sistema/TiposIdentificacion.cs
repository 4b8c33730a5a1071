/*
 * Provides data access for TipoIdentificacion records through MySQL stored procedures. It offers
 * two ordered listings, lookups by code and by id, a suggested code, and insert, update and
 * delete. Each method creates a Servicios<TipoIdentificacion> for one call and binds its inputs as
 * named MySqlParameter values. CodigoSugerido instead reads a single integer through
 * BaseDatos.Get().ExecuteScalarInteger. No fields are kept, so calls do not depend on one another,
 * and any exception is rethrown as a BaseDatosException carrying just the original message.
 */
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Sistema
{
    public class TiposIdentificacion
    {
        /// <summary>
        /// Private constructor, so instances come only from Get.
        /// </summary>
        private TiposIdentificacion()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;TiposIdentificacion&gt;.Instancia.
        /// </summary>
        public static TiposIdentificacion Get()
        {
            return Singleton<TiposIdentificacion>.Instancia;
        }

        public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoIdentificacion> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoIdentificacion> servicios = new Servicios<Ixmezo.Entidades.TipoIdentificacion>();
                // The procedure takes no parameters, hence the empty array. ConsultarOrdenNombre
                // below differs only in the procedure name.
                return servicios.Select("spTiposIdentificacionConsultarOrdenCodigo", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
            }
            catch (global::System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoIdentificacion> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoIdentificacion> servicios = new Servicios<Ixmezo.Entidades.TipoIdentificacion>();
                return servicios.Select("spTiposIdentificacionConsultarOrdenNombre", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
            }
            catch (global::System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoIdentificacion> Consultar(string codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoIdentificacion> servicios = new Servicios<Ixmezo.Entidades.TipoIdentificacion>();
                // This overload is chosen by argument type. Consultar("13") queries by _Codigo
                // here, while Consultar(13) queries by id in the int overload.
                global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", codigo);
                return servicios.Select("spTiposIdentificacionConsultarPorCodigo", mySqlParameter);
            }
            catch (global::System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public global::System.Collections.Generic.List<Ixmezo.Entidades.TipoIdentificacion> Consultar(int TipoIdentificacionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoIdentificacion> servicios = new Servicios<Ixmezo.Entidades.TipoIdentificacion>();
                // Looks up by id, bound as _TipoIdentificacionId, and returns a list that the
                // caller inspects.
                global::MySql.Data.MySqlClient.MySqlParameter mySqlParameter = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoIdentificacionId", TipoIdentificacionId);
                return servicios.Select("spTiposIdentificacionConsultar", mySqlParameter);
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
                // The value comes from the procedure and is read as an int. It is not checked
                // against existing codes here.
                return Ixmezo.Datos.Async.BaseDatos.Get().ExecuteScalarInteger("spTiposIdentificacionConsultarCodigoSugerido", new global::MySql.Data.MySqlClient.MySqlParameter[0]);
            }
            catch (global::System.Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only Codigo and Nombre are stored.
        /// </summary>
        public int Agregar(global::Ixmezo.Entidades.TipoIdentificacion tipoIdentificacion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoIdentificacion> servicios = new Servicios<Ixmezo.Entidades.TipoIdentificacion>();
                // The id is left out of the insert, and the int returned is whatever
                // Servicios.Insert yields.
                global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", tipoIdentificacion.Codigo);
                global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Nombre", tipoIdentificacion.Nombre);
                return servicios.Insert("spTiposIdentificacionAgregar", tipoIdentificacion, new global::MySql.Data.MySqlClient.MySqlParameter[2]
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

        public void Modificar(global::Ixmezo.Entidades.TipoIdentificacion tipoIdentificacion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.TipoIdentificacion> servicios = new Servicios<Ixmezo.Entidades.TipoIdentificacion>();
                // The id picks the row, and Codigo and Nombre are the values written, the same two
                // fields that Agregar stores.
                global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoIdentificacionId", tipoIdentificacion.TipoIdentificacionId);
                global::MySql.Data.MySqlClient.MySqlParameter param2 = new global::MySql.Data.MySqlClient.MySqlParameter("_Codigo", tipoIdentificacion.Codigo);
                global::MySql.Data.MySqlClient.MySqlParameter param3 = new global::MySql.Data.MySqlClient.MySqlParameter("_Nombre", tipoIdentificacion.Nombre);
                servicios.Update("spTiposIdentificacionModificar", tipoIdentificacion, new global::MySql.Data.MySqlClient.MySqlParameter[3]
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
                Servicios<Ixmezo.Entidades.TipoIdentificacion> servicios = new Servicios<Ixmezo.Entidades.TipoIdentificacion>();
                // The argument named provinciaId carries the TipoIdentificacion id, which
                // spTiposIdentificacionEliminar receives as _TipoIdentificacionId.
                global::MySql.Data.MySqlClient.MySqlParameter param = new global::MySql.Data.MySqlClient.MySqlParameter("_TipoIdentificacionId", provinciaId);
                servicios.Execute("spTiposIdentificacionEliminar", new global::MySql.Data.MySqlClient.MySqlParameter[1]
                {
                    param
                });
            }
            catch (global::System.Exception ex)
            {
                // Only the message is kept in the BaseDatosException, and the original exception
                // is not attached.
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
