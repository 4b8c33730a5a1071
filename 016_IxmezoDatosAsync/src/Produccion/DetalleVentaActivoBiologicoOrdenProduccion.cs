/*
 * Wraps the stored procedures for sale details recorded against a production order of biological
 * assets. It can add a row from an entity, rewrite cost figures for an order, read an order's rows
 * in whole or relative to an issue date, and delete one row or all rows of an order. Every method
 * creates a fresh Servicios and its own MySqlParameter objects, so nothing is shared between
 * calls. The reads return two different types: Consultar yields the Clases variant and the
 * date-based reads yield the Entidades variant, so their results are not interchangeable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Entidades;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Produccion
{
    public class DetalleVentaActivoBiologicoOrdenProduccion
    {
        #region Constantes
        #endregion
        #region Constructor
        private DetalleVentaActivoBiologicoOrdenProduccion() { }
        public static DetalleVentaActivoBiologicoOrdenProduccion Get() { return Singleton<DetalleVentaActivoBiologicoOrdenProduccion>.Instancia; }
        #endregion
        #region Funcionalidad
        /// <summary>
        /// Six values are taken from the entity: order id, sale-detail id, issue date and three
        /// amounts. They are sent to Insert together with the entity object itself, and Insert's
        /// int result is returned as is.
        /// </summary>
        public int Agregar(Entidades.DetalleVentaActivoBiologicoOrdenProduccion detalleActivoBiologicoOrdenProduccion)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", detalleActivoBiologicoOrdenProduccion.OrdenProduccionId);
                MySqlParameter VentaId = new MySqlParameter("_VentaId", detalleActivoBiologicoOrdenProduccion.DetalleVentaId);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", detalleActivoBiologicoOrdenProduccion.FechaEmision);
                MySqlParameter Total = new MySqlParameter("_Total", detalleActivoBiologicoOrdenProduccion.Cantidad);
                MySqlParameter CantidadId = new MySqlParameter("_CantidadId", detalleActivoBiologicoOrdenProduccion.CostoUnitario);
                MySqlParameter Valor = new MySqlParameter("_Valor", detalleActivoBiologicoOrdenProduccion.Total);
                return servicios.Insert("spDetalleVentaActivoBiologicoOrdenProduccionAgregar",
                    detalleActivoBiologicoOrdenProduccion, OrdenProduccionId, VentaId, FechaEmision, Total, CantidadId, Valor);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// The order id is the only key sent, so no single detail row is named. The unit cost and
        /// total go through Update without the entity object, unlike ZonasVenta.Modificar, which
        /// passes the entity.
        /// </summary>
        public void ModificarCosto(int _OrdenProduccionId , decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                // Despite the variable name, this parameter carries the order id under
                // _OrdenProduccionId; the read methods below repeat the same naming.
                MySqlParameter ActivoBiologicoOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter CostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter Total = new MySqlParameter("_Total", _Total);
                servicios.Update("spDetalleVentaActivoBiologicoOrdenProduccionModificarCosto",
                    ActivoBiologicoOrdenProduccionId, CostoUnitario, Total);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Lists one order's rows as the Clases variant of the type; it is the only read in this
        /// class that does.
        /// </summary>
        public List<Clases.DetalleVentaActivoBiologicoOrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Clases.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Clases.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter ActivoBiologicoOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return servicios.Select("spDetalleVentaActivoBiologicoOrdenProduccionConsultar", ActivoBiologicoOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the order id and the issue date. The three date-based reads differ only in the
        /// procedure they call, so the rule for how the date bounds the rows lives in those
        /// procedures.
        /// </summary>
        public List<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> ConsultarPorFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter ActivoBiologicoOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // The DateTime is passed as received, time of day included; nothing here reduces
                // it to a date.
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return servicios.Select("spDetalleVentaActivoBiologicoProduccionConsultarPorFecha", ActivoBiologicoOrdenProduccionId, FechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same inputs as ConsultarPorFecha and routes them to the MayorAFecha procedure;
        /// see ConsultarPorFecha for how the date is passed.
        /// </summary>
        public List<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> ConsultarMayorAFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter ActivoBiologicoOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return servicios.Select("spDetalleVentaActivoBiologicoProduccionConsultarMayorAFecha", ActivoBiologicoOrdenProduccionId, FechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Counterpart of ConsultarMayorAFecha that calls the MenorAFecha procedure with the same
        /// two parameters.
        /// </summary>
        public List<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> ConsultarMenorAFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter ActivoBiologicoOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);
                return servicios.Select("spDetalleVentaActivoBiologicoProduccionConsultarMenorAFecha", ActivoBiologicoOrdenProduccionId, FechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion

        #region eliminar
        /// <summary>
        /// Deletes by the id of one detail row, bound as _DetalleActivoBiologicoOrdenProduccionId;
        /// EliminarPorOrden is the variant keyed by order.
        /// </summary>
        public void Eliminar(int _DetalleActivoBiologicoOrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter pDetalleActivoBiologicoOrdenProduccionId = new MySqlParameter("_DetalleActivoBiologicoOrdenProduccionId", _DetalleActivoBiologicoOrdenProduccionId);
                servicios.Execute("spDetalleVentaActivoBiologicoOrdenProduccionEliminar", pDetalleActivoBiologicoOrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Keyed by order id only, so it addresses the order's rows as a group rather than one row.
        /// </summary>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion> servicios = new Servicios<Entidades.DetalleVentaActivoBiologicoOrdenProduccion>();
                MySqlParameter ActivoOrdenId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                servicios.Execute("spDetalleVentaActivoBiologicoOrdenProduccionEliminarPorOrden", ActivoOrdenId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        #endregion
    }
}
