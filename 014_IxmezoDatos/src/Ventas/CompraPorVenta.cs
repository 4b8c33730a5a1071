using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Ventas
{
    public class CompraPorVenta
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The private constructor means instances come only from Get.
        /// </summary>
        private CompraPorVenta()
        {
        }

        #endregion

        #region MÉTODOS PÚBLICO

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static CompraPorVenta Get()
        {
            // This returns the single shared instance.
            return Singleton<CompraPorVenta>.Instancia;
        }

        /// <summary>
        /// Elimina los registro de relación de compra y venta
        /// según su Id de venta.
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        public void EliminarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<Compra_Venta> servicios = new Servicios<Compra_Venta>();

                // This removes every purchase link for the sale.
                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                servicios.Execute("spCompraPorVentaEliminarPorVenta", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registro de relación de compra y venta
        /// según su Id de compra.
        /// </summary>
        /// <param name="_CompraId">Id de la compra</param>
        public void EliminarPorCompraReembolso(int _CompraId)
        {
            try
            {
                Servicios<Compra_Venta> servicios = new Servicios<Compra_Venta>();

                // The id is matched as a reimbursement purchase, as the procedure name shows. This
                // is the purchase side of the same link table.
                MySqlParameter id = new MySqlParameter("_CompraId", _CompraId);

                // This removes every sale link for this purchase in one call.
                servicios.Execute("spCompraPorVentaEliminarPorCompraReembolso", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las compras relacionadas de una venta
        /// </summary>
        /// <param name="_VentaId">Id de la venta</param>
        /// <returns></returns>
        public List<Compra> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();

                MySqlParameter id = new MySqlParameter("_VentaId", _VentaId);

                // The sale id returns the linked purchases.
                List<Compra> result = servicios.Select("spCompraPorVentaConsultarPorVenta", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna las ventas relacionadas de una compra de reembolso
        /// </summary>
        /// <param name="_CompraId">Id de la compra de reembolso</param>
        /// <returns></returns>
        public List<Venta> ConsultarPorCompraReembolso(int _CompraId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                MySqlParameter id = new MySqlParameter("_CompraId", _CompraId);

                // The purchase id returns the sales linked to it as a reimbursement.
                List<Venta> result = servicios.Select("spCompraPorVentaConsultarPorCompraReembolso", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Agrega un registro de relación de compra y venta
        /// </summary>
        /// <param name="_CompraId">Id de la compra relacionada</param>
        /// <param name="_VentaId">Id de la venta</param>
        public void Agregar(int _CompraId, int _VentaId)
        {
            try
            {
                Servicios<Venta> servicios = new Servicios<Venta>();

                // Both parameters are named so the procedure binds them by name. Their argument
                // order in Agregar, purchase first and then sale, is what callers must follow.
                MySqlParameter compraId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter ventaId = new MySqlParameter("_VentaId", _VentaId);

                // Execute returns nothing for this link.
                servicios.Execute("spCompraPorVentaAgregar", compraId, ventaId);
            }
            catch (Exception ex)
            {
                // Failures reach the caller only as BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
