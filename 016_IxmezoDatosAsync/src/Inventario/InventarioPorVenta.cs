/*
 * Keeps the links between inventory entries and a sale. Agregar records one link,
 * ConsultarPorVenta lists the linked Inventario rows and EliminarPorVenta removes links by sale
 * id, each through a stored procedure run by a new Servicios object. Get returns the shared
 * instance, and with no fields the calls do not depend on each other.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Datos.Async.Inventario
{
    public class InventarioPorVenta
    {
        #region singlenton
        /// <summary>
        /// Private, so Get is the single way to obtain the object.
        /// </summary>
        private InventarioPorVenta() { }
        public static InventarioPorVenta Get()
        {
            return Singleton<InventarioPorVenta>.Instancia;
        }
        #endregion

        public List<Ixmezo.Entidades.Inventario> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> ds = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter VentaId = new MySqlParameter("_VentaId", _VentaId);

                // The sale id is the only filter; the list is whatever Select maps from the
                // procedure's rows.
                return ds.Select("spInventarioPorVentaConsultar", VentaId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        public void Agregar(int _InventarioId, int _VentaId)
        {
            try
            {
                Servicios<Venta> ds = new Servicios<Venta>();
                MySqlParameter InventarioId = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter VentaId = new MySqlParameter("_VentaId", _VentaId);

                ds.Execute("spInventarioPorVentaAgregar", InventarioId, VentaId);
            }
            catch (Exception e)
            {
                // Only the message is rethrown, so the driver's exception type and stack trace are
                // lost.
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<Inventario_Venta> ds = new Servicios<Inventario_Venta>();
                MySqlParameter ventaId = new MySqlParameter("_VentaId", _VentaId);

                // Needs only the sale id, not the inventory ids.
                ds.Execute("spInventarioPorVentaEliminarPorVenta", ventaId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }
    }
}
