/*
 * Keeps the link between individual sales and the sales shift they belong to. It adds one
 * sale-shift pair, lists the Venta rows of a shift, and removes a shift's links. Each method
 * builds its own Servicios<T> and named MySqlParameter values, runs one stored procedure, and
 * turns any failure into a BaseDatosException carrying only the message.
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
    public class VentasPorTurnoVenta
    {
        #region Contructores

        /// <summary>
        /// Private, so the class is reached only through Get.
        /// </summary>
        private VentasPorTurnoVenta()
        {

        }

        public static VentasPorTurnoVenta Get()
        {
            return Singleton<VentasPorTurnoVenta>.Instancia;
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Sends the entity's VentaId and TurnoVentaId as the two bound parameters, together with
        /// the entity itself. The int result comes straight from Servicios.Insert.
        /// </summary>
        public int Agregar(Venta_TurnoVenta venta_TurnoVenta)
        {
            try
            {
                Servicios<Venta_TurnoVenta> Query = new Servicios<Venta_TurnoVenta>();
                MySqlParameter _VentaId = new MySqlParameter("_VentaId", venta_TurnoVenta.VentaId);
                MySqlParameter _TurnoVentaId = new MySqlParameter("_TurnoVentaId", venta_TurnoVenta.TurnoVentaId);

                return Query.Insert("spVentaPorTurnoVentaAgregar", venta_TurnoVenta, _VentaId, _TurnoVentaId);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Goes from a shift to its sales, returning Venta rows rather than the link entity.
        /// </summary>
        public List<Venta> ConsultarPorTurnoVenta(int _TurnoVentaId)
        {
            try
            {
                Servicios<Venta> Query = new Servicios<Venta>();

                MySqlParameter _TurnoId = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);

                return Query.Select("spVentaPorTurnoVentaConsultarPorTurnoVenta", _TurnoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }

        }

        /// <summary>
        /// Takes only the shift id, so all of that shift's sale links are addressed together. The
        /// method returns nothing to its caller.
        /// </summary>
        public void EliminarPorTurnoVenta(int _TurnoVentaId)
        {
            try
            {
                Servicios<Venta> Query = new Servicios<Venta>();
                MySqlParameter _TurnoId = new MySqlParameter("_TurnoVentaId", _TurnoVentaId);
                Query.Select("spVentaPorTurnoVentaEliminarPorTurnoVenta", _TurnoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        #endregion

    }
}
