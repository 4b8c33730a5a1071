/*
 * Reads and writes module records in MySQL through stored procedures, one procedure per method.
 * Each method builds a new Servicios<Modulo>, wraps its arguments or the entity's properties in
 * MySqlParameter objects and runs the named procedure. The suggested code is the exception: it
 * goes through BaseDatos. There are no fields, so calls are independent of one another, and any
 * exception comes back as BaseDatosException holding only the original message.
 */
namespace Ixmezo.Datos.Async.Sistema
{
    #region Clases

    using MySql.Data.MySqlClient;
    using System;
    using System.Collections.Generic;

    #endregion

    public class Modulos
    {
        #region Constructores

        /// <summary>
        /// Private, so instances come only from Get, which returns
        /// Singleton&lt;Modulos&gt;.Instancia.
        /// </summary>
        private Modulos()
        {}

        public static Modulos Get()
        { return Singleton<Modulos>.Instancia; }

        #endregion

        #region Metodos Públicos

        /// <summary>
        /// Consultar modulos ordenadas por codigo
        /// </summary>
        public List<Ixmezo.Entidades.Modulo> ConsultarOrdenCodigo()
        {
            try {
                // No parameters are sent; the ordering by code is done by the procedure.
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();
                return servicios.Select("spModulosConsultarOrdenCodigo");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar modulos ordenadas por nombre
        /// </summary>
        public List<Ixmezo.Entidades.Modulo> ConsultarOrdenNombre()
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();

                return servicios.Select("spModulosConsultarOrdenNombre");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar modulos por el codigo
        /// </summary>
        public List<Ixmezo.Entidades.Modulo> ConsultarPorCodigo(string codigo)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();
                // The lookup by code has its own name, ConsultarPorCodigo, so it cannot be
                // confused with the int Consultar overload below.
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", codigo);

                // The result is a list even for a single code, so callers must check its count
                // before taking an element.
                return servicios.Select("spModulosConsultarPorCodigo", parametroCodigo);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar modulos por el id
        /// </summary>
        public List<Ixmezo.Entidades.Modulo> Consultar(int ModuloId)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();
                // Binds the int id to _ModuloId.
                MySqlParameter parametroModuloId = new MySqlParameter("_ModuloId", ModuloId);

                return servicios.Select("spModulosConsultar", parametroModuloId);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar el codigo sugerido para los nuevos modulos
        /// </summary>
        public int CodigoSugerido()
        {
            try {
                // Reads a single integer through BaseDatos rather than mapping rows through
                // Servicios.
                return BaseDatos.Get().ExecuteScalarInteger("spModulosConsultarCodigoSugerido");
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Agregar un nuevo modulo
        /// </summary>
        public int Agregar(Ixmezo.Entidades.Modulo modulo)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();

                // Five properties are sent: _Codigo, _Nombre, _Activo, _Orden and _Formato.
                // _ModuloId is not among them.
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", modulo.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", modulo.Nombre);
                MySqlParameter parametroActivo = new MySqlParameter("_Activo", modulo.Activo);
                MySqlParameter parametroOrden = new MySqlParameter("_Orden", modulo.Orden);
                MySqlParameter parametroFormato = new MySqlParameter("_Formato", modulo.Formato);

                // The int from Insert is returned to the caller unchanged.
                return servicios.Insert("spModulosAgregar", modulo, parametroCodigo, parametroNombre, parametroActivo, parametroOrden, parametroFormato);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Modificar un modulo existente
        /// </summary>
        public void Modificar(Ixmezo.Entidades.Modulo modulo)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();

                // Sends _ModuloId plus the same five properties that Agregar uses, all taken from
                // the entity as they stand.
                MySqlParameter parametroModuloId = new MySqlParameter("_ModuloId", modulo.ModuloId);
                MySqlParameter parametroCodigo = new MySqlParameter("_Codigo", modulo.Codigo);
                MySqlParameter parametroNombre = new MySqlParameter("_Nombre", modulo.Nombre);
                MySqlParameter parametroActivo = new MySqlParameter("_Activo", modulo.Activo);
                MySqlParameter parametroOrden = new MySqlParameter("_Orden", modulo.Orden);
                MySqlParameter parametroFormato = new MySqlParameter("_Formato", modulo.Formato);

                servicios.Update("spModulosModificar", modulo, parametroModuloId, parametroCodigo, parametroNombre, parametroActivo, parametroOrden, parametroFormato);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Changes only the _Activo value of one module through spModulosModificarActivo. It takes
        /// _Activo as a string, whereas the full Modificar passes modulo.Activo in whatever type
        /// the entity holds.
        /// </summary>
        public void Modificar(int _ModuloId, string _Activo)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();

                MySqlParameter parametroModuloId = new MySqlParameter("_ModuloId", _ModuloId);
                MySqlParameter parametroActivo = new MySqlParameter("_Activo", _Activo);

                // Uses the Update overload that takes parameters only, so no entity is involved.
                servicios.Update("spModulosModificarActivo", parametroModuloId, parametroActivo);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Eliminar un modulo existente
        /// </summary>
        public void Eliminar(int moduloId)
        {
            try {
                var servicios = new Servicios<Ixmezo.Entidades.Modulo>();

                MySqlParameter parametroId = new MySqlParameter("_ModuloId", moduloId);
                // Only the id goes to spModulosEliminar, through Execute.
                servicios.Execute("spModulosEliminar", parametroId);
            } catch (Exception e) {
                throw new BaseDatosException(e.Message);
            }
        }

        #endregion
    }
}
