/*
 * Keeps the links between purchases and production orders in the database, with delete and query
 * from both sides plus add. Each method wraps its ids as named MySqlParameters and passes them
 * with a stored-procedure name to a new Servicios instance. That instance executes the procedure
 * or returns the selected rows as a typed list. Calls share no state beyond the instance returned
 * by Get. Every failure is rethrown as a BaseDatosException carrying only the message.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Datos.Compras
{
    public class CompraPorOrdenProduccion
    {
        /// <summary>
        /// Private, so instances are obtained only through Get.
        /// </summary>
        private CompraPorOrdenProduccion() { }
        public static CompraPorOrdenProduccion Get()
        {
            return Singleton<CompraPorOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Removes all purchase links of one production order. The id is sent without any check.
        /// </summary>
        public void EliminarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Compra_OrdenProduccion> servicio = new Servicios<Compra_OrdenProduccion>();

                MySqlParameter ParamOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                servicio.Execute("spCompraPorOrdenProduccionEliminarPorOrdenProduccion", ParamOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Same deletion keyed by purchase id, through its own procedure.
        /// </summary>
        public void EliminarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<Compra_OrdenProduccion> servicio = new Servicios<Compra_OrdenProduccion>();

                MySqlParameter ParamCompraId = new MySqlParameter("_CompraId", _CompraId);

                servicio.Execute("spCompraPorOrdenProduccionEliminarPorCompra", ParamCompraId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Lists the purchases tied to one production order as Compra objects.
        /// </summary>
        public List<Compra> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Compra> servicio = new Servicios<Compra>();

                MySqlParameter ParamOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return servicio.Select("spCompraPorOrdenProduccionConsultarPorOrdenProduccion", ParamOrdenProduccionId);
            }
            catch (Exception e)
            {
                // Only e.Message is kept, so the original exception type and stack trace do not
                // reach callers.
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Opposite direction of ConsultarPorOrdenProduccion: rows are mapped to OrdenProduccion
        /// instead of Compra.
        /// </summary>
        public List<OrdenProduccion> ConsultarPorCompra(int _CompraId)
        {
            try
            {
                Servicios<OrdenProduccion> servicio = new Servicios<OrdenProduccion>();

                MySqlParameter ParamCompraId = new MySqlParameter("_CompraId", _CompraId);

                return servicio.Select("spCompraPorOrdenProduccionConsultarPorCompra", ParamCompraId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Adds one link. The argument order is purchase then production order, matching the
        /// parameter names sent.
        /// </summary>
        public void Agregar(int _CompraId, int _OrdenProduccionId)
        {
            try
            {
                Servicios<Compra_OrdenProduccion> servicio = new Servicios<Compra_OrdenProduccion>();
                MySqlParameter ParamCompraId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter ParamOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                servicio.Execute("spCompraPorOrdenProduccionAgregar", ParamCompraId, ParamOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }
}
