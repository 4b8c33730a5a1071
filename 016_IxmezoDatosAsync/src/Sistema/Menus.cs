using System;
using System.Collections.Generic;

namespace Ixmezo.Datos.Async.Sistema
{
    /// <summary>
    /// This is the data access class for menus, modules and option groups. Every operation builds
    /// MySqlParameter objects and calls a stored procedure through Servicios or BaseDatos. Any
    /// failure is rethrown as BaseDatosException.
    /// </summary>
    public class Menus
    {
        /// <summary>
        /// The private constructor stops outside code from creating instances. Callers get the
        /// shared instance through Get.
        /// </summary>
        private Menus() { }

        /// <summary>
        /// This returns the instance held by Singleton&lt;Menus&gt;. The class keeps no fields, so
        /// every call creates its own Servicios object and methods share no state between calls.
        /// </summary>
        public static Menus Get()
        {
            return Singleton<Menus>.Instancia;
        }

        /// <summary>
        /// Agrega un nuevo menú.
        /// </summary>
        /// <param name="menu">Entidad de tipo Pandora.Entidades.Menu.</param>
        /// <returns>Retorna el valor entero devuelto por la inserción.</returns>
        public int Agregar(Ixmezo.Entidades.Menu menu)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();

                // Each parameter name must match a parameter name declared by spMenusAgregar. If a
                // property is renamed or a parameter is dropped, the call fails at run time, not
                // at compile time.
                MySql.Data.MySqlClient.MySqlParameter _ModuloId = new MySql.Data.MySqlClient.MySqlParameter("_ModuloId", menu.ModuloId);
                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", menu.MenuPadreId);
                MySql.Data.MySqlClient.MySqlParameter _PermisoId = new MySql.Data.MySqlClient.MySqlParameter("_PermisoId", menu.PermisoId);
                MySql.Data.MySqlClient.MySqlParameter _Nombre = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", menu.Nombre);
                MySql.Data.MySqlClient.MySqlParameter _Descripcion = new MySql.Data.MySqlClient.MySqlParameter("_Descripcion", menu.Descripcion);
                MySql.Data.MySqlClient.MySqlParameter _Nivel = new MySql.Data.MySqlClient.MySqlParameter("_Nivel", menu.Nivel);
                MySql.Data.MySqlClient.MySqlParameter _Orden = new MySql.Data.MySqlClient.MySqlParameter("_Orden", menu.Orden);
                MySql.Data.MySqlClient.MySqlParameter _IndiceImagen = new MySql.Data.MySqlClient.MySqlParameter("_IndiceImagen", menu.IndiceImagen);
                MySql.Data.MySqlClient.MySqlParameter _IndiceImagenSeleccionada = new MySql.Data.MySqlClient.MySqlParameter("_IndiceImagenSeleccionada", menu.IndiceImagenSeleccionada);
                MySql.Data.MySqlClient.MySqlParameter _Formulario = new MySql.Data.MySqlClient.MySqlParameter("_Formulario", menu.Formulario);
                MySql.Data.MySqlClient.MySqlParameter _NombreArchivo = new MySql.Data.MySqlClient.MySqlParameter("_NombreArchivo", menu.NombreArchivo);
                MySql.Data.MySqlClient.MySqlParameter _Webform = new MySql.Data.MySqlClient.MySqlParameter("_Webform", menu.Webform);
                MySql.Data.MySqlClient.MySqlParameter _Link = new MySql.Data.MySqlClient.MySqlParameter("_Link", menu.Link);
                MySql.Data.MySqlClient.MySqlParameter _Acoplable = new MySql.Data.MySqlClient.MySqlParameter("_Acoplable", menu.Acoplable);
                MySql.Data.MySqlClient.MySqlParameter _TipoFormulario = new MySql.Data.MySqlClient.MySqlParameter("_TipoFormulario", menu.TipoFormulario);
                MySql.Data.MySqlClient.MySqlParameter _Url = new MySql.Data.MySqlClient.MySqlParameter("_Url", menu.Url);
                MySql.Data.MySqlClient.MySqlParameter _Parametros = new MySql.Data.MySqlClient.MySqlParameter("_Parametros", menu.Parametros);
                MySql.Data.MySqlClient.MySqlParameter _Activo = new MySql.Data.MySqlClient.MySqlParameter("_Activo", menu.Activo);

                // The array holds eighteen parameters, from _ModuloId through _Activo. No _MenuId
                // is sent, so the identifier is not supplied by this code.
                parameters = new MySql.Data.MySqlClient.MySqlParameter[]
                { _ModuloId, _MenuPadreId, _PermisoId, _Nombre, _Descripcion, _Nivel, _Orden, _IndiceImagen, _IndiceImagenSeleccionada,
                    _Formulario, _NombreArchivo, _Webform, _Link, _Acoplable, _TipoFormulario, _Url, _Parametros, _Activo };

                // The result of Insert is returned unchanged. Any exception it raises is turned
                // into BaseDatosException by the catch below.
                return servicios.Insert("spMenusAgregar", menu, parameters);
            }
            catch (Exception e)
            {
                // Only the message of the original exception is carried into BaseDatosException.
                // The stack trace and inner exception are dropped here and in every other method
                // except Consultar, which passes the exception along as well.
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Modifica el menú mediante su id.
        /// </summary>
        /// <param name="menu">Entidad de tipo Pandora.Entidades.Menu.</param>
        public void Modificar(Ixmezo.Entidades.Menu menu)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuId = new MySql.Data.MySqlClient.MySqlParameter("_MenuId", menu.MenuId);
                MySql.Data.MySqlClient.MySqlParameter _ModuloId = new MySql.Data.MySqlClient.MySqlParameter("_ModuloId", menu.ModuloId);
                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", menu.MenuPadreId);
                MySql.Data.MySqlClient.MySqlParameter _PermisoId = new MySql.Data.MySqlClient.MySqlParameter("_PermisoId", menu.PermisoId);
                MySql.Data.MySqlClient.MySqlParameter _Nombre = new MySql.Data.MySqlClient.MySqlParameter("_Nombre", menu.Nombre);
                MySql.Data.MySqlClient.MySqlParameter _Descripcion = new MySql.Data.MySqlClient.MySqlParameter("_Descripcion", menu.Descripcion);
                MySql.Data.MySqlClient.MySqlParameter _Nivel = new MySql.Data.MySqlClient.MySqlParameter("_Nivel", menu.Nivel);
                MySql.Data.MySqlClient.MySqlParameter _Orden = new MySql.Data.MySqlClient.MySqlParameter("_Orden", menu.Orden);
                MySql.Data.MySqlClient.MySqlParameter _IndiceImagen = new MySql.Data.MySqlClient.MySqlParameter("_IndiceImagen", menu.IndiceImagen);
                MySql.Data.MySqlClient.MySqlParameter _IndiceImagenSeleccionada = new MySql.Data.MySqlClient.MySqlParameter("_IndiceImagenSeleccionada", menu.IndiceImagenSeleccionada);
                MySql.Data.MySqlClient.MySqlParameter _Formulario = new MySql.Data.MySqlClient.MySqlParameter("_Formulario", menu.Formulario);
                MySql.Data.MySqlClient.MySqlParameter _NombreArchivo = new MySql.Data.MySqlClient.MySqlParameter("_NombreArchivo", menu.NombreArchivo);
                MySql.Data.MySqlClient.MySqlParameter _Webform = new MySql.Data.MySqlClient.MySqlParameter("_Webform", menu.Webform);
                MySql.Data.MySqlClient.MySqlParameter _Link = new MySql.Data.MySqlClient.MySqlParameter("_Link", menu.Link);
                MySql.Data.MySqlClient.MySqlParameter _Acoplable = new MySql.Data.MySqlClient.MySqlParameter("_Acoplable", menu.Acoplable);
                MySql.Data.MySqlClient.MySqlParameter _TipoFormulario = new MySql.Data.MySqlClient.MySqlParameter("_TipoFormulario", menu.TipoFormulario);
                MySql.Data.MySqlClient.MySqlParameter _Url = new MySql.Data.MySqlClient.MySqlParameter("_Url", menu.Url);
                MySql.Data.MySqlClient.MySqlParameter _Parametros = new MySql.Data.MySqlClient.MySqlParameter("_Parametros", menu.Parametros);
                MySql.Data.MySqlClient.MySqlParameter _Activo = new MySql.Data.MySqlClient.MySqlParameter("_Activo", menu.Activo);
                // _ActivoWeb is sent only on modification. Agregar never passes it, so both
                // parameter arrays must keep matching the parameter lists of their own stored
                // procedures.
                MySql.Data.MySqlClient.MySqlParameter ActivoWeb = new MySql.Data.MySqlClient.MySqlParameter("_ActivoWeb", menu.ActivoWeb);

                // The order here follows the array literal, starting with _MenuId. Each parameter
                // is also named, so spMenusModificar must declare parameters with these exact
                // names.
                parameters = new MySql.Data.MySqlClient.MySqlParameter[]
                {_MenuId, _ModuloId, _MenuPadreId, _PermisoId, _Nombre, _Descripcion, _Nivel, _Orden, _IndiceImagen, _IndiceImagenSeleccionada,
                    _Formulario, _NombreArchivo, _Webform, _Link, _Acoplable, _TipoFormulario, _Url, _Parametros, _Activo, ActivoWeb };

                // Update returns nothing here, so a MenuId that matches no row still completes
                // without an error from this method.
                servicios.Update("spMenusModificar", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta los menús de tipo Pandora.Entidades.Menu.
        /// Ordenado por Codigo
        /// </summary>
        /// <returns>Lista del tipo Pandora.Entidades.Menu</returns>
        public List<Ixmezo.Entidades.Menu> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();
                return servicios.Select("spMenusConsultarOrdenCodigo");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta los menús de tipo Pandora.Entidades.Menu.
        /// Ordenado por Nombre
        /// </summary>
        /// <returns>Lista del tipo Pandora.Entidades.Menu</returns>
        public List<Ixmezo.Entidades.Menu> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();
                return servicios.Select("spMenusConsultarOrdenNombre");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta los menús de tipo Pandora.Entidades.Menu por su código.
        /// </summary>
        /// <param name="codigo">Código del menú.</param>
        /// <returns>Lista del tipo Pandora.Entidades.Menu</returns>
        public List<Ixmezo.Entidades.Menu> ConsultarPorCodigo(string codigo)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();

                // The parameter type is inferred from the string value, not set explicitly as in
                // the methods that take a parent identifier.
                MySql.Data.MySqlClient.MySqlParameter _Codigo = new MySql.Data.MySqlClient.MySqlParameter("_Codigo", codigo);

                return servicios.Select("spMenusConsultarPorCodigo", _Codigo);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Obtiene un menú mediante su id único.
        /// </summary>
        /// <param name="MenuId">Entero int del id de la entidad Pandora.Entidades.Menu.</param>
        /// <returns>Lista del tipo Pandora.Entidades.Menu</returns>
        public List<Ixmezo.Entidades.Menu> Consultar(int MenuId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Menu> servicios = new Servicios<Ixmezo.Entidades.Menu>();
                MySql.Data.MySqlClient.MySqlParameter _MenuId = new MySql.Data.MySqlClient.MySqlParameter("_MenuId", MenuId);
                return servicios.Select("spMenusConsultar", _MenuId);
            }
            catch (Exception e)
            {
                // This is the only method in the class that keeps the original exception as the
                // inner exception, so callers can inspect the underlying MySQL error only for this
                // lookup.
                throw new BaseDatosException(e.Message, e);
            }
        }

        /// <summary>
        /// Consulta el código sugerido para un menú.
        /// </summary>
        /// <returns>Código sugerido.</returns>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spMenusConsultarCodigoSugerido");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todos los módulos disponibles en la base de datos.
        /// </summary>
        /// <returns>Lista del tipo de objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarModulos()
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();
                return servicios.Select("spMenusConsultarModulos");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todos los módulos de acuerdo con el establecimiento y perfil dado.
        /// </summary>
        /// <param name="_EstablecimientoId">El id del establecimiento.</param>
        /// <param name="_PerfilId">El id del perfil.</param>
        /// <returns>Lista del tipo de objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarModulosPorPerfil(int _EstablecimientoId, int _PerfilId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter EstablecimientoId = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter PerfilId = new MySql.Data.MySqlClient.MySqlParameter("_PerfilId", _PerfilId);

                return servicios.Select("spMenusConsultarModulosPorPerfil", EstablecimientoId, PerfilId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todos los módulos disponibles en la base de datos de WEB.
        /// </summary>
        /// <returns>Lista del tipo de objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarModulosWeb()
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();
                return servicios.Select("spMenusConsultarModulosWeb");
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todos los módulos de acuerdo con el establecimiento y perfil dado en WEB.
        /// </summary>
        /// <param name="_EstablecimientoId">El id del establecimiento.</param>
        /// <param name="_PerfilId">El id del perfil.</param>
        /// <returns>Lista del tipo de objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarModulosPorPerfilWeb(int _EstablecimientoId, int _PerfilId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter EstablecimientoId = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter PerfilId = new MySql.Data.MySqlClient.MySqlParameter("_PerfilId", _PerfilId);

                return servicios.Select("spMenusConsultarModulosPorPerfilWeb", EstablecimientoId, PerfilId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Elimina el grupo de opciones por ID padre.
        /// </summary>
        /// <param name="menuPadreId">Entero int del id de la entidad Pandora.Entidades.Menu.</param>
        public void EliminarGrupoOpciones(int menuPadreId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                // The parameter is created with an explicit Int32 type and the value is set
                // afterwards. This pins the MySQL type instead of letting it be inferred from the
                // boxed value.
                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                servicios.Execute("spMenusEliminarGrupoOpciones", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todas las opciones de un grupo.
        /// </summary>
        public List<Ixmezo.Clases.Menu> ConsultarGrupoOpciones(int menuPadreId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                return servicios.Select("spMenusConsultarGrupoOpciones", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todas las opciones activas de un grupo.
        /// </summary>
        public List<Ixmezo.Clases.Menu> ConsultarGrupoOpcionesActivas(int menuPadreId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                return servicios.Select("spMenusConsultarGrupoOpcionesActivas", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todas las opciones activas de un grupo de acuerdo con el perfil dado.
        /// </summary>
        /// <param name="_EstablecimientoId">Entero int del establecimiento.</param>
        /// <param name="_PerfilId">El id del perfil.</param>
        /// <param name="_MenuPadreId">El id del menú padre.</param>
        /// <returns>Lista del tipo objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarGrupoOpcionesActivasPorPerfil(int _EstablecimientoId, int _PerfilId, int _MenuPadreId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter EstablecimientoId = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter PerfilId = new MySql.Data.MySqlClient.MySqlParameter("_PerfilId", _PerfilId);
                MySql.Data.MySqlClient.MySqlParameter MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", _MenuPadreId);

                return servicios.Select("spMenusConsultarGrupoOpcionesActivasPorPerfil", EstablecimientoId, PerfilId, MenuPadreId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todas las opciones activas de un grupo en WEB.
        /// </summary>
        public List<Ixmezo.Clases.Menu> ConsultarGrupoOpcionesActivasWeb(int menuPadreId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                return servicios.Select("spMenusConsultarGrupoOpcionesActivasWeb", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta todas las opciones activas de un grupo de acuerdo con el perfil dado en WEB.
        /// </summary>
        /// <param name="_EstablecimientoId">Entero int del establecimiento.</param>
        /// <param name="_PerfilId">El id del perfil.</param>
        /// <param name="_MenuPadreId">El id del menú padre.</param>
        /// <returns>Lista del tipo objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarGrupoOpcionesActivasPorPerfilWeb(int _EstablecimientoId, int _PerfilId, int _MenuPadreId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter EstablecimientoId = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter PerfilId = new MySql.Data.MySqlClient.MySqlParameter("_PerfilId", _PerfilId);
                MySql.Data.MySqlClient.MySqlParameter MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", _MenuPadreId);

                return servicios.Select("spMenusConsultarGrupoOpcionesActivasPorPerfilWeb", EstablecimientoId, PerfilId, MenuPadreId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Elimina todos las opciones por ID padre.
        /// </summary>
        /// <param name="menuPadreId">Entero int del id del padre de las opciones a eliminar.</param>
        /// <returns>Lista del tipo objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> EliminarOpciones(int menuPadreId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                MySql.Data.MySqlClient.MySqlParameter[] parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                // This delete goes through Select rather than Execute, so whatever rows
                // spMenusEliminarOpciones returns are mapped into Pandora.Clases.Menu objects and
                // handed back to the caller.
                return servicios.Select("spMenusEliminarOpciones", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Elimina un menú por id.
        /// </summary>
        /// <param name="menuId">Entero int del id del menú a eliminar.</param>
        public void Eliminar(int menuId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuId = new MySql.Data.MySqlClient.MySqlParameter("_MenuId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuId.Value = menuId;

                MySql.Data.MySqlClient.MySqlParameter[] parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuId };

                servicios.Execute("spMenusEliminar", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta la lista de opciones de acuerdo con el id del padre.
        /// </summary>
        /// <param name="menuPadreId">Entero int del id del padre.</param>
        /// <returns>Lista del tipo objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarOpciones(int menuPadreId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                return servicios.Select("spMenusConsultarOpciones", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta la lista de opciones activas de acuerdo con el id del padre.
        /// </summary>
        /// <param name="menuPadreId">Entero int del id del padre.</param>
        /// <returns>Lista del tipo objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarOpcionesActivas(int menuPadreId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                return servicios.Select("spMenusConsultarOpcionesActivas", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta las opciones activas disponibles en la base de datos de acuerdo con el establecimiento y perfil dado.
        /// </summary>
        /// <param name="_EstablecimientoId">Entero int del id del establecimiento.</param>
        /// <param name="_PerfilId">Entero int del id del perfil.</param>
        /// <param name="_MenuPadreId">El id del menú padre.</param>
        /// <returns>Lista del tipo de objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarOpcionesActivasPorPerfil(int _EstablecimientoId, int _PerfilId, int _MenuPadreId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter EstablecimientoId = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter PerfilId = new MySql.Data.MySqlClient.MySqlParameter("_PerfilId", _PerfilId);
                MySql.Data.MySqlClient.MySqlParameter MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", _MenuPadreId);

                return servicios.Select("spMenusConsultarOpcionesActivasPorPerfil", EstablecimientoId, PerfilId, MenuPadreId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta la lista de opciones activas de acuerdo con el id del padre en WEB.
        /// </summary>
        /// <param name="menuPadreId">Entero int del id del padre.</param>
        /// <returns>Lista del tipo objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarOpcionesActivasWeb(int menuPadreId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuPadreId.Value = menuPadreId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuPadreId };

                return servicios.Select("spMenusConsultarOpcionesActivasWeb", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta las opciones activas disponibles en la base de datos de acuerdo con el establecimiento y perfil dado en WEB.
        /// </summary>
        /// <param name="_EstablecimientoId">Entero int del id del establecimiento.</param>
        /// <param name="_PerfilId">Entero int del id del perfil.</param>
        /// <param name="_MenuPadreId">El id del menú padre.</param>
        /// <returns>Lista del tipo de objeto Pandora.Clases.Menu</returns>
        public List<Ixmezo.Clases.Menu> ConsultarOpcionesActivasPorPerfilWeb(int _EstablecimientoId, int _PerfilId, int _MenuPadreId)
        {
            try
            {
                Servicios<Ixmezo.Clases.Menu> servicios = new Servicios<Ixmezo.Clases.Menu>();

                MySql.Data.MySqlClient.MySqlParameter EstablecimientoId = new MySql.Data.MySqlClient.MySqlParameter("_EstablecimientoId", _EstablecimientoId);
                MySql.Data.MySqlClient.MySqlParameter PerfilId = new MySql.Data.MySqlClient.MySqlParameter("_PerfilId", _PerfilId);
                MySql.Data.MySqlClient.MySqlParameter MenuPadreId = new MySql.Data.MySqlClient.MySqlParameter("_MenuPadreId", _MenuPadreId);

                return servicios.Select("spMenusConsultarOpcionesActivasPorPerfilWeb", EstablecimientoId, PerfilId, MenuPadreId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta la lista de opciones de un menú por Id.
        /// </summary>
        /// <param name="menuId">Entero int del id del menú.</param>
        /// <returns>Lista del tipo objeto Pandora.Clases.OpcionMenu</returns>
        public List<Ixmezo.Clases.OpcionMenu> ConsultarOpcion(int menuId)
        {
            MySql.Data.MySqlClient.MySqlParameter[] parameters;

            try
            {
                Servicios<Ixmezo.Clases.OpcionMenu> servicios = new Servicios<Ixmezo.Clases.OpcionMenu>();

                MySql.Data.MySqlClient.MySqlParameter _MenuId = new MySql.Data.MySqlClient.MySqlParameter("_MenuId", MySql.Data.MySqlClient.MySqlDbType.Int32);
                _MenuId.Value = menuId;

                parameters = new MySql.Data.MySqlClient.MySqlParameter[] { _MenuId };

                return servicios.Select("spMenusConsultarOpcion", parameters);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
