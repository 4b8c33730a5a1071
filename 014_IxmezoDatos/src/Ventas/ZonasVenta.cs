using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
namespace Ixmezo.Datos.Ventas
{
    /// <summary>
    /// Acceso a datos de ZonasVenta
    /// </summary>
    public class ZonasVenta
    {
        #region Constructores
        /// <summary>
        /// Constructor de la clase ZonasVenta
        /// </summary>
        private ZonasVenta() { }

        /// <summary>
        /// Obtener una Instancia de la clase ZonasVenta
        /// </summary>
        /// <returns></returns>
        public static ZonasVenta Get()
        {
            // All callers share the one instance held by Singleton, so this class must keep no
            // per-call state; each method builds its own Servicios and parameters.
            return Singleton<ZonasVenta>.Instancia;
        }
        #endregion

        #region Metodos Publicos
        /// <summary>
        /// Consultar todos los ZonasVenta ordenados por Codigo
        /// </summary>
        /// <returns></returns>
        public List<ZonaVenta> ConsultarOrdenCodigo()
        {
            try
            {
                var _ZonaVenta = new Servicios<ZonaVenta>();
                // Ordering by code is done by the stored procedure, not here; the list comes back
                // in whatever order the procedure returns.
                return _ZonaVenta.Select("spZonasVentaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                // Only the message survives into BaseDatosException; the original exception type
                // and stack trace are dropped, so callers can catch one type but cannot tell a
                // connection failure from a procedure error.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Consultar todos los ZonasVenta ordenados por Nombre
        /// </summary>
        /// <returns></returns>
        public List<ZonaVenta> ConsultarOrdenNombre()
        {
            try
            {
                var _ZonaVenta = new Servicios<ZonaVenta>();
                return _ZonaVenta.Select("spZonasVentaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Consultar un ZonasVenta especifico con Codigo
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public List<ZonaVenta> Consultar(string codigo)
        {
            try
            {
                var _ZonaVenta = new Servicios<ZonaVenta>();
                // The parameter name must match the procedure's argument "_Codigo" exactly; a
                // renamed argument in the database breaks this call at run time, not at compile
                // time.
                var _zonaVenta = new MySqlParameter("_Codigo", codigo);
                // Returns a list even though a single code is looked up; an unknown code gives
                // whatever Select yields for no rows, so callers must check the count instead of
                // expecting an exception.
                return _ZonaVenta.Select("spZonasVentaConsultarPorCodigo", _zonaVenta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Consultar un ZonasVenta especifico con Id
        /// </summary>
        /// <param name="ZonaVentaId"></param>
        /// <returns></returns>
        public List<ZonaVenta> Consultar(int ZonaVentaId)
        {
            try
            {
                var _ZonaVenta = new Servicios<ZonaVenta>();
                var _zonaVenta = new MySqlParameter("_ZonaVentaId", ZonaVentaId);
                // Same rule as the lookup by code: a missing id is not an error here, and callers
                // check the returned list.
                return _ZonaVenta.Select("spZonasVentaConsultar", _zonaVenta);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Metodo que devuelve el codigo sugerido para ingresar una nueva ZonaVenta
        /// </summary>
        /// <returns>Codigo</returns>
        public int CodigoSugerido()
        {
            try
            {
                // The suggested code is computed by the procedure; nothing reserves it, so two
                // users asking at once can both get the same value and the insert must still cope
                // with a duplicate.
                return BaseDatos.Get().ExecuteScalarInteger("spZonasVentaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Guarda un nuevo Registro en la Base de Datos
        /// </summary>
        /// <param name="zonaVenta"></param>
        /// <returns></returns>
        public int Agregar(ZonaVenta zonaVenta)
        {
            try
            {
                var _zonaVenta = new Servicios<ZonaVenta>();
                var codigo = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                var nombre = new MySqlParameter("_Nombre", zonaVenta.Nombre);
                // The entity is passed along with the parameters so Insert can work with the new
                // row; the int returned is whatever Insert reports for it.
                return _zonaVenta.Insert("spZonasVentaAgregar", zonaVenta, codigo, nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Modifica un registro existente en la Base de Datos
        /// </summary>
        /// <param name="zonaVenta"></param>
        public void Modificar(ZonaVenta zonaVenta)
        {
            try
            {
                var _zonaVenta = new Servicios<ZonaVenta>();
                var zonaVentaId = new MySqlParameter("_ZonaVentaId", zonaVenta.ZonaVentaId);
                var codigo = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                var nombre = new MySqlParameter("_Nombre", zonaVenta.Nombre);
                // ZonaVentaId selects the row to change, so it must be the stored id; Codigo and
                // Nombre overwrite the existing values.
                _zonaVenta.Update("spZonasVentaModificar", zonaVenta, zonaVentaId, codigo, nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Eliminar un registro de la Base de Datos
        /// </summary>
        /// <param name="zonaVentaId"></param>
        public void Eliminar(int zonaVentaId)
        {
            try
            {
                var _zonaVenta = new Servicios<ZonaVenta>();
                var _zonaVentaId = new MySqlParameter("_ZonaVentaId", zonaVentaId);
                // Deleting an id that does not exist is not reported here; any refusal, such as a
                // row still referenced elsewhere, arrives only as BaseDatosException.
                _zonaVenta.Execute("spZonasVentaEliminar", _zonaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }            
        }
        #endregion
    }
}
