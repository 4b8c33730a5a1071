/*
 * Maintains the many-to-many link between sales credit notes and sales. It adds one link at a
 * time, reads the link from either side, and removes links by credit note. Reads from the sale
 * side return NotaCreditoVenta rows, and reads from the credit-note side return Venta rows. Every
 * method creates its own Servicios<T> and wraps any failure in BaseDatosException with only the
 * original message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entorno;

namespace Ixmezo.Datos.Async.Ventas
{
    public class NotasCreditoVentaPorVenta
    {
        /// <summary>
        /// With a private constructor, Get is the only entry point.
        /// </summary>
        private NotasCreditoVentaPorVenta()
        {

        }

        public static NotasCreditoVentaPorVenta Get()
        {
            return Singleton<NotasCreditoVentaPorVenta>.Instancia;
        }

        /// <summary>
        /// Inserts a single credit-note/sale pair taken from the entity's NotaCreditoVentaId and
        /// VentaId.
        /// </summary>
        public int Agregar(NotaCreditoVenta_Venta notaCredito_Venta)
        {
            try
            {
                Servicios<NotaCreditoVenta_Venta> Query = new Servicios<NotaCreditoVenta_Venta>();
                MySqlParameter _NotaCreditoId = new MySqlParameter("_NotaCreditoId", notaCredito_Venta.NotaCreditoVentaId);
                MySqlParameter _VentaId = new MySqlParameter("_VentaId", notaCredito_Venta.VentaId);

                return Query.Insert("spNotaCreditoVentaPorVentaAgregar", notaCredito_Venta, _NotaCreditoId, _VentaId);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Walks the link from a sale to its credit notes. The list type is NotaCreditoVenta, not
        /// the link entity.
        /// </summary>
        public List<NotaCreditoVenta> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<NotaCreditoVenta> Query = new Servicios<NotaCreditoVenta>();

                MySqlParameter _VentaIdParam = new MySqlParameter("_VentaId", _VentaId);

                return Query.Select("spNotaCreditoVentaPorVentaConsultarPorVenta", _VentaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// This is the opposite direction from ConsultarPorVenta: given a credit note, it returns
        /// the Venta rows it is linked to.
        /// </summary>
        public List<Venta> ConsultarPorNotaCredito(int _NotaCreditoId)
        {
            try
            {
                Servicios<Venta> Query = new Servicios<Venta>();

                MySqlParameter _NotaCreditoIdParam = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);

                return Query.Select("spNotaCreditoVentaPorVentaConsultarPorNotaCreditoVenta", _NotaCreditoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Deletion is addressed only by the credit note id, so it targets that note's links as a
        /// group. No method here removes a single credit-note/sale pair.
        /// </summary>
        public void EliminarPorNotaCredito(int _NotaCreditoId)
        {
            try
            {
                Servicios<NotaCreditoVenta> Query = new Servicios<NotaCreditoVenta>();
                MySqlParameter _NotaCreditoIdParam = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                // Execute is used because no rows are expected back, and whatever it returns is
                // ignored.
                Query.Execute("spNotaCreditoVentaPorVentaEliminarPorNotaCreditoVenta", _NotaCreditoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
