/*
 * Reads and maintains sales zones (zonas de venta) through stored procedures. It covers ordered
 * listings, lookup by code or by id, a suggested code, and insert, update and delete. Each method
 * creates its own Servicios<ZonaVenta>, except CodigoSugerido, which goes straight to BaseDatos.
 * Get returns the one shared instance, and there is no state between calls. Every data method
 * rethrows failures as a BaseDatosException that carries only the original message.
 */
using System;
using Ixmezo.Entidades;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas
{
    public class ZonasVenta
    {
        private ZonasVenta() { }

        public static ZonasVenta Get()
        {
            return Singleton<ZonasVenta>.Instancia;
        }


        /// <summary>
        /// Lists all zones in code order through spZonasVentaConsultarOrdenCodigo, with no filter.
        /// </summary>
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
        /// Same as the code-ordered list, but runs the name-ordered procedure.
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
        /// Overload resolution picks the procedure. Consultar("7") runs
        /// spZonasVentaConsultarPorCodigo with _Codigo set to "7", while Consultar(7) runs
        /// spZonasVentaConsultar with _ZonaVentaId set to 7.
        /// </summary>
        public List<ZonaVenta> Consultar(string codigo)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", codigo);

                return servicios.Select("spZonasVentaConsultarPorCodigo", _Codigo);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// The int overload searches by zone id rather than by code.
        /// </summary>
        public List<ZonaVenta> Consultar(int ZonaVentaId)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter _ZonaVentaId = new MySqlParameter("_ZonaVentaId", ZonaVentaId);

                return servicios.Select("spZonasVentaConsultar", _ZonaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Returns the integer scalar from spZonasVentaConsultarCodigoSugerido, which takes no
        /// parameters.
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
        /// Sends only Codigo and Nombre, leaving ZonaVentaId out. The entity goes to Insert
        /// alongside them, and Insert's int is returned.
        /// </summary>
        public int Agregar(ZonaVenta zonaVenta)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();

                MySqlParameter _Codigo = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", zonaVenta.Nombre);

                return servicios.Insert("spZonasVentaAgregar", zonaVenta, _Codigo, _Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Unlike TiposComprobante.Modificar, this passes the entity to Update together with the
        /// id, code and name parameters.
        /// </summary>
        public void Modificar(ZonaVenta zonaVenta)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();

                MySqlParameter _ZonaVentaId = new MySqlParameter("_ZonaVentaId", zonaVenta.ZonaVentaId);
                MySqlParameter _Codigo = new MySqlParameter("_Codigo", zonaVenta.Codigo);
                MySqlParameter _Nombre = new MySqlParameter("_Nombre", zonaVenta.Nombre);

                servicios.Update("spZonasVentaModificar", zonaVenta, _ZonaVentaId, _Codigo, _Nombre);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Deletes by id through Execute and returns nothing, so a failed delete shows up only as a
        /// BaseDatosException.
        /// </summary>
        public void Eliminar(int zonaVentaId)
        {
            try
            {
                Servicios<ZonaVenta> servicios = new Servicios<ZonaVenta>();
                MySqlParameter _ZonaVentaId = new MySqlParameter("_ZonaVentaId", zonaVentaId);

                servicios.Execute("spZonasVentaEliminar", _ZonaVentaId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
