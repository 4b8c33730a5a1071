/*
 * Stores and reads the direct-labour detail lines attached to production orders and journal
 * entries (LibroDiario). The shared instance comes from Get(). Writes use the Ixmezo.Entidades
 * type of the same name, while every query and EliminarPorLibroDiario use the Ixmezo.Clases type,
 * so callers receive a different class from the one they insert. Each method runs one stored
 * procedure and wraps any failure in a BaseDatosException that keeps only the message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MySql.Data.MySqlClient;

using Ixmezo.Entorno;
using Ixmezo.Entidades;
using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Produccion
{
    public class DetalleManoObraDirectaOrdenProduccion
    {
        private DetalleManoObraDirectaOrdenProduccion()
        {
        }

        public static DetalleManoObraDirectaOrdenProduccion Get()
        {
            return Singleton<DetalleManoObraDirectaOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Inserts one detail line from the entity's OrdenProduccionId, LibroDiarioId, FechaEmision
        /// and Monto. Monto is bound under the name _Total. The entity itself is also handed to
        /// Insert, and the int that Insert returns is passed straight back to the caller.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion _DetalleManoObraDirectaOrdenProduccion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_OrdenProduccionId", _DetalleManoObraDirectaOrdenProduccion.OrdenProduccionId);
                MySqlParameter p2 = new MySqlParameter("_LibroDiarioId", _DetalleManoObraDirectaOrdenProduccion.LibroDiarioId);
                MySqlParameter p3 = new MySqlParameter("_FechaEmision", _DetalleManoObraDirectaOrdenProduccion.FechaEmision);
                MySqlParameter p4 = new MySqlParameter("_Total", _DetalleManoObraDirectaOrdenProduccion.Monto);

                return Servicio.Insert("spDetalleManoObraDirectaOrdenProduccionAgregar", _DetalleManoObraDirectaOrdenProduccion, p1, p2, p3, p4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes a single detail line by its own id, through Execute, with no return value.
        /// </summary>
        public void Eliminar(int _DetalleManoObraDirectaOrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_DetalleManoObraDirectaOrdenProduccionId", _DetalleManoObraDirectaOrdenProduccionId);

                Servicio.Execute("spDetalleManoObraDirectaOrdenProduccionEliminar", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the detail lines tied to one journal entry id. The Servicios helper here is
        /// typed with the Ixmezo.Clases class, unlike the Entidades-typed Eliminar above.
        /// </summary>
        public void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                Servicio.Execute("spDetalleManoObraDirectaOrdenProduccionEliminarPorLibroDiario", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the share of direct labour with that id.
        /// </summary>
        public List<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> Consultar(int _DetalleManoObraDirectaOrdenProduccion)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion>();
                // The method argument is sent to the procedure under the name _OrdenProduccionId,
                // so the procedure receives it as an order id.
                MySqlParameter p1 = new MySqlParameter("_OrdenProduccionId", _DetalleManoObraDirectaOrdenProduccion);

                return Servicio.Select("spDetalleManoObraDirectaOrdenProduccionConsultar", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the detail lines for one production order through a separate procedure from
        /// Consultar, binding the same _OrdenProduccionId parameter name.
        /// </summary>
        public List<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> ConsultarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return Servicio.Select("spDetalleManoObraDirectaOrdenProduccionConsultarPorOrden", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the detail lines linked to one journal entry, the read counterpart of
        /// EliminarPorLibroDiario.
        /// </summary>
        public List<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion> Servicio = new Servicios<Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion>();
                MySqlParameter p1 = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                return Servicio.Select("spDetalleManoObraDirectaOrdenProduccionConsultarPorLibroDiario", p1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
