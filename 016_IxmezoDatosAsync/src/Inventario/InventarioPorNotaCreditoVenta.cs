/*
 * Adds a link between an inventory entry and a sales credit note, lists the inventory entries tied
 * to a credit note, or deletes its links. Each method runs one stored procedure through a fresh
 * Servicios object. The shared instance comes from Get, and nothing is kept between calls. Any
 * failure reaches the caller as a BaseDatosException with the original message only.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Datos.Async.Inventario
{
    public class InventarioPorNotaCreditoVenta
    {
        #region singlenton
        /// <summary>
        /// Private, so Get is the only way to obtain the object.
        /// </summary>
        private InventarioPorNotaCreditoVenta() { }
        public static InventarioPorNotaCreditoVenta Get()
        {
            return Singleton<InventarioPorNotaCreditoVenta>.Instancia;
        }
        #endregion

        public List<Ixmezo.Entidades.Inventario> ConsultarPorNotaCreditoVenta(int _NotaCreditoVentaId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> ds = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter NotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);

                // Select turns the returned rows into Inventario entities, and the list is
                // returned exactly as Servicios builds it.
                return ds.Select("spInventarioPorNotaCreditoVentaConsultar", NotaCreditoVentaId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        public void Agregar(int _InventarioId, int _NotaCreditoVentaId)
        {
            try
            {
                Servicios<Venta> ds = new Servicios<Venta>();
                MySqlParameter InventarioId = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter NotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);

                ds.Execute("spInventarioPorNotaCreditoVentaAgregar", InventarioId, NotaCreditoVentaId);
            }
            catch (Exception e)
            {
                // The message alone is kept, so callers cannot tell which exception type the
                // driver raised.
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorNotaCreditoVenta(int _NotaCreditoVentaId)
        {
            try
            {
                Servicios<Inventario_NotaCreditoVenta> ds = new Servicios<Inventario_NotaCreditoVenta>();
                MySqlParameter NotaCreditoVentaId = new MySqlParameter("_NotaCreditoVentaId", _NotaCreditoVentaId);

                // Deletes by credit-note id alone; the linked inventory ids are not needed.
                ds.Execute("spInventarioPorNotaCreditoVentaEliminarPorNotaCreditoVenta", NotaCreditoVentaId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }
    }
}
