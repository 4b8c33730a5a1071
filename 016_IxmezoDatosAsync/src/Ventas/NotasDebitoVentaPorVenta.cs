/*
 * Maintains the many-to-many link between sales debit notes and sales. It adds one pair at a time,
 * reads the link in both directions, and deletes by debit note. Reading by sale yields
 * NotaDebitoVenta rows, and reading by debit note yields Venta rows. No state is kept: each method
 * builds a fresh Servicios<T>, and every failure is rethrown as BaseDatosException with the
 * message only.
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
    public class NotasDebitoVentaPorVenta
    {
        /// <summary>
        /// The private constructor means instances come only through Get.
        /// </summary>
        private NotasDebitoVentaPorVenta()
        {

        }

        public static NotasDebitoVentaPorVenta Get()
        {
            return Singleton<NotasDebitoVentaPorVenta>.Instancia;
        }

        /// <summary>
        /// Takes the pair from the entity's NotaDebitoVentaId and VentaId. The int result is passed
        /// straight through from Servicios.Insert.
        /// </summary>
        public int Agregar(NotaDebitoVenta_Venta notaDebito_Venta)
        {
            try
            {
                Servicios<NotaDebitoVenta_Venta> Query = new Servicios<NotaDebitoVenta_Venta>();
                MySqlParameter _NotaDebitoId = new MySqlParameter("_NotaDebitoId", notaDebito_Venta.NotaDebitoVentaId);
                MySqlParameter _VentaId = new MySqlParameter("_VentaId", notaDebito_Venta.VentaId);

                return Query.Insert("spNotaDebitoVentaPorVentaAgregar", notaDebito_Venta, _NotaDebitoId, _VentaId);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the debit notes attached to one sale, typed as NotaDebitoVenta rather than the
        /// link entity.
        /// </summary>
        public List<NotaDebitoVenta> ConsultarPorVenta(int _VentaId)
        {
            try
            {
                Servicios<NotaDebitoVenta> Query = new Servicios<NotaDebitoVenta>();

                MySqlParameter _VentaIdParam = new MySqlParameter("_VentaId", _VentaId);

                return Query.Select("spNotaDebitoVentaPorVentaConsultarPorVenta", _VentaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Reads the link from the debit-note side and returns the sales that note is tied to.
        /// </summary>
        public List<Venta> ConsultarPorNotaDebitoVenta(int _NotaDebitoVentaId)
        {
            try
            {
                Servicios<Venta> Query = new Servicios<Venta>();

                MySqlParameter _NotaDebitoVentaIdParam = new MySqlParameter("_NotaDebitoVentaId", _NotaDebitoVentaId);

                return Query.Select("spNotaDebitoVentaPorVentaConsultarPorNotaDebitoVenta", _NotaDebitoVentaIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Takes only the debit note id, so all of that note's links are addressed together, and
        /// nothing is returned to the caller.
        /// </summary>
        public void EliminarPorNotaDebito(int _NotaDebitoId)
        {
            try
            {
                Servicios<NotaDebitoVenta> Query = new Servicios<NotaDebitoVenta>();
                MySqlParameter _NotaDebitoIdParam = new MySqlParameter("_NotaCreditoId", _NotaDebitoId);
                Query.Execute("spNotaDebitoVentaPorVentaEliminarPorNotaDebitoVenta", _NotaDebitoIdParam);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

    }
}
