/*
 * Links inventory entries to a purchase, and reads or deletes those links, by running stored
 * procedures through a new Servicios object on each call. Callers reach the one shared instance
 * through Get. No state is kept between calls, so the methods can be used in any order. Database
 * errors reach the caller as BaseDatosException carrying only the original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Datos.Async.Inventario
{
    public class InventarioPorCompra
    {
        #region singlenton
        /// <summary>
        /// Private, so instances come only from Get.
        /// </summary>
        private InventarioPorCompra() { }
        public static InventarioPorCompra Get()
        {
            return Singleton<InventarioPorCompra>.Instancia;
        }
        #endregion

        public void Agregar(int _InventarioId, int _CompraId)
        {
            try
            {
                Servicios<Compra> ds = new Servicios<Compra>();
                MySqlParameter InventarioId = new MySqlParameter("_InventarioId", _InventarioId);
                MySqlParameter CompraId = new MySqlParameter("_CompraId", _CompraId);

                ds.Execute("spInventarioPorCompraAgregar", InventarioId, CompraId);
            }
            catch (Exception e)
            {
                // Only the message travels on; the original exception type, stack trace and inner
                // exception are dropped.
                throw new BaseDatosException(e.Message);
            }
        }

        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Inventario_Compra> ds = new Servicios<Inventario_Compra>();
                MySqlParameter compraId = new MySqlParameter("_CompraId", _CompraId);

                // Keyed by the purchase id alone, so no inventory id is needed to clear its links.
                ds.Execute("spInventarioPorCompraEliminarPorCompra", compraId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }

        public List<Ixmezo.Entidades.Inventario> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.Inventario> ds = new Servicios<Ixmezo.Entidades.Inventario>();

                MySqlParameter CompraId = new MySqlParameter("_CompraId", _CompraId);

                return ds.Select("spInventarioPorCompraConsultar", CompraId);
            }
            catch (Exception e)
            {

                throw new BaseDatosException(e.Message);
            }
        }
    }
}
