/*
 * Keeps the links between purchases and purchase orders in MySQL through stored procedures. It can
 * add one pair of ids, delete links by either the order or the purchase, and list the purchases of
 * an order or the orders of a purchase. Each method builds its own Servicios<T>, typed to the row
 * it reads or changes, wraps the ids as named MySqlParameter values and passes them to Execute or
 * Select. Any exception comes back as a BaseDatosException that carries only the original message.
 * The constructor is private, so callers reach the shared instance through Get.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Compras
{
    public class CompraPorOrdenCompra
    {
        private CompraPorOrdenCompra()
        {

        }

        /// <summary>
        /// Hands back Singleton&lt;CompraPorOrdenCompra&gt;.Instancia instead of building an
        /// object, so every caller shares one instance.
        /// </summary>
        public static CompraPorOrdenCompra Get()
        {
            return Singleton<CompraPorOrdenCompra>.Instancia;
        }

        public void EliminarPorOrdenCompra(int _OrdenCompraId)
        {
            try
            {
                var servicio = new Servicios<Compra_OrdenCompra>();
                // The parameter name has to match the stored procedure's own parameter name,
                // because MySqlParameter values bind by name.
                var ordenCompra = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                servicio.Execute("spCompraPorOrdenCompraEliminarPorOrdenCompra", new MySqlParameter[] { ordenCompra });
            }
            catch (Exception ex)
            {
                // Only ex.Message goes into the new exception, so the original exception type and
                // stack trace are not carried on.
                throw new BaseDatosException(ex.Message);
            }
        }

        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                var servicio = new Servicios<Compra_OrdenCompra>();
                var compra = new MySqlParameter("_CompraId", _CompraId);
                servicio.Execute("spCompraPorOrdenCompraEliminarPorCompra", new MySqlParameter[] { compra });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<Compra> ConsultarPorOrdenCompra(int _OrdenCompraId)
        {
            try
            {
                var servicio = new Servicios<Compra>();
                var ordenCompra = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                // The list holds Compra objects because the service is typed Servicios<Compra>,
                // even though the lookup key is an order id.
                return servicio.Select("spCompraPorOrdenCompraConsultarPorOrdenCompra", new MySqlParameter[] { ordenCompra });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<OrdenCompra> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                var servicio = new Servicios<OrdenCompra>();
                var compra = new MySqlParameter("_CompraId", _CompraId);
                return servicio.Select("spCompraPorOrdenCompraConsultarPorCompra", new MySqlParameter[] { compra });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void Agregar(int _CompraId, int _OrdenCompraId)
        {
            try
            {
                var servicio = new Servicios<Compra_OrdenCompra>();
                var compra = new MySqlParameter("_CompraId", _CompraId);
                var ordenCompra = new MySqlParameter("_OrdenCompraId", _OrdenCompraId);
                // Both ids go in one array, so a single procedure call stores the pair as one
                // link.
                servicio.Execute("spCompraPorOrdenCompraAgregar", new MySqlParameter[] { compra, ordenCompra });
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
