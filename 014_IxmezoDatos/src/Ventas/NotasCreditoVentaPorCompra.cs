using System;
using System.Collections.Generic;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Ventas
{
    public class NotasCreditoVentaPorCompra
    {
        #region CONSTRUCTOR

        /// <summary>
        /// The private constructor means instances come only from Get.
        /// </summary>
        private NotasCreditoVentaPorCompra()
        {
        }
        #endregion

        #region MÉTODOS PÚBLICOS

        /// <summary>
        /// Retorna una única instancia de la clase.
        /// </summary>
        /// <returns></returns>
        public static NotasCreditoVentaPorCompra Get()
        {
            // This returns the single shared instance.
            return Singleton<NotasCreditoVentaPorCompra>.Instancia;
        }

        /// <summary>
        /// Agrega un nuevo registro de relación de nota de crédito de venta y compra.
        /// </summary>
        /// <param name="notaCredito_Compra">Entidad con los datos</param>
        /// <returns></returns>
        public int Agregar(NotaCreditoVenta_Compra notaCredito_Compra)
        {
            try
            {
                Servicios<NotaCreditoVenta_Compra> servicios = new Servicios<NotaCreditoVenta_Compra>();

                // The parameter is named "_NotaCreditoId" but takes the entity's
                // NotaCreditoVentaId. The procedure expects this name, not the property name.
                MySqlParameter _NotaCreditoId = new MySqlParameter("_NotaCreditoId", notaCredito_Compra.NotaCreditoVentaId);
                MySqlParameter _CompraId = new MySqlParameter("_CompraId", notaCredito_Compra.CompraId);

                // The entity and both ids are passed together. The int that Servicios.Insert
                // returns is returned unchanged.
                int result = servicios.Insert("spNotaCreditoVentaPorCompraAgregar", notaCredito_Compra, _NotaCreditoId, _CompraId);
                return result;
            }
            catch (Exception ex)
            {
                // Any error is rethrown as BaseDatosException with the message only.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de notas de crédito según la compra
        /// </summary>
        /// <param name="_CompraId">Id de la compra</param>
        /// <returns></returns>
        public List<NotaCreditoVenta> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<NotaCreditoVenta> servicios = new Servicios<NotaCreditoVenta>();

                MySqlParameter id = new MySqlParameter("_CompraId", _CompraId);

                // The purchase id selects the sales credit notes linked to that purchase.
                List<NotaCreditoVenta> result = servicios.Select("spNotaCreditoVentaPorCompraConsultarPorCompra", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Retorna la lista de compras según la nota de crédito.
        /// </summary>
        /// <param name="_NotaCreditoId">Id de la nota de crédito</param>
        /// <returns></returns>
        public List<Compra> ConsultarPorNotaCredito(int _NotaCreditoId)
        {
            try
            {
                Servicios<Compra> servicios = new Servicios<Compra>();

                MySqlParameter id = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                // The procedure name ends in "NotaCreditoVenta" while the parameter keeps the
                // shorter "_NotaCreditoId". Both strings must match the database exactly.
                List<Compra> result = servicios.Select("spNotaCreditoVentaPorCompraConsultarPorNotaCreditoVenta", id);
                return result;
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Elimina los registros de relación de compras con una nota
        /// de crédito de venta.
        /// </summary>
        /// <param name="_NotaCreditoId">Id de la nota de crédito</param>
        public void EliminarPorNotaCredito(int _NotaCreditoId)
        {
            try
            {
                Servicios<NotaCreditoVenta> servicios = new Servicios<NotaCreditoVenta>();

                MySqlParameter id = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                // This deletes every purchase link for the credit note in a single call and
                // returns nothing.
                servicios.Execute("spNotaCreditoVentaPorCompraEliminarPorNotaCreditoVenta", id);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion
    }
}
