/*
 * Handles data access for sales zones through stored procedures: two list queries that differ only
 * in the procedure called, lookups by code or by id, a suggested next code, and add, modify and
 * delete. Each method creates its own parameters and, except CodigoSugerido, its own
 * Servicios<ZonaVenta>, so no state is shared between calls. Every failure surfaces as
 * BaseDatosException holding only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Sistema
{
    public class ZonasVenta
    {
        #region Constantes
        #endregion
        #region Constructor
        private ZonasVenta() { }
        /// <summary>
        /// Returns whatever Singleton&lt;ZonasVenta&gt;.Instancia holds; the private constructor
        /// leaves this as the only way to get an instance from outside.
        /// </summary>
        public static ZonasVenta Get()
        {
            return Singleton<ZonasVenta>.Instancia;
        }
        #endregion
        #region Consultas
        public List<ZonaVenta> ConsultarOrdenCodigo()
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                return servicios.Select("spZonasVentaConsultarOrdenCodigo");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Differs from ConsultarOrdenCodigo only in the procedure name; neither sends parameters.
        /// </summary>
        public List<ZonaVenta> ConsultarOrdenNombre()
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                return servicios.Select("spZonasVentaConsultarOrdenNombre");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Overload resolution decides the lookup: Consultar("5") binds "5" to _Codigo here, while
        /// Consultar(5) goes to the int overload and a different procedure. Both overloads return a
        /// list rather than a single zone.
        /// </summary>
        public List<ZonaVenta> Consultar(string codigo)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter pCodigo = new MySqlParameter("_Codigo", codigo);
                return servicios.Select("spZonasVentaConsultarPorCodigo", pCodigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Looks up by numeric id through _ZonaVentaId; for a code held as a string, use the string
        /// overload.
        /// </summary>
        public List<ZonaVenta> Consultar(int ZonaVentaId)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter pZonaVentaId = new MySqlParameter("_ZonaVentaId", ZonaVentaId);
                return servicios.Select("spZonasVentaConsultar", pZonaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
        #region Funcionalidad
        /// <summary>
        /// Goes straight to BaseDatos.Get().ExecuteScalarInteger rather than Servicios, with no
        /// parameters, and returns that int.
        /// </summary>
        public int CodigoSugerido()
        {
            try
            {
                return BaseDatos.Get().ExecuteScalarInteger("spZonasVentaConsultarCodigoSugerido");
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends code, name and notes but not the id, passes the entity to Insert alongside them,
        /// and returns Insert's int result.
        /// </summary>
        public int Agregar(ZonaVenta zonaVenta)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter Codigo = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", zonaVenta.Nombre);
                MySqlParameter Notas = new MySqlParameter("_Notas", zonaVenta.Notas);
                return servicios.Insert("spZonasVentaAgregar", zonaVenta, Codigo, Nombre, Notas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the id plus the same three fields as Agregar and passes the entity to Update as
        /// well; all four values go out on every call, whichever of them changed.
        /// </summary>
        public void Modificar(ZonaVenta zonaVenta)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter pZonaVentaId = new MySqlParameter("_ZonaVentaId", zonaVenta.ZonaVentaId);
                MySqlParameter Codigo = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                MySqlParameter Nombre = new MySqlParameter("_Nombre", zonaVenta.Nombre);
                MySqlParameter Notas = new MySqlParameter("_Notas", zonaVenta.Notas);
                servicios.Update("spZonasVentaModificar", zonaVenta, pZonaVentaId, Codigo, Nombre, Notas);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by id only; a caller holding only a code can get the id through
        /// Consultar(string) first.
        /// </summary>
        public void Eliminar(int zonaVentaId)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter pZonaVentaId = new MySqlParameter("_ZonaVentaId", zonaVentaId);
                servicios.Execute("spZonasVentaEliminar", pZonaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
