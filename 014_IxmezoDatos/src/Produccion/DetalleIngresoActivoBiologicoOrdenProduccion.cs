/*
 * Stores and reads the detail rows that record biological-asset entries against a production
 * order, with one method per stored procedure. Agregar writes a row with its quantity, unit cost
 * and total exactly as supplied. ModificarCosto later rewrites cost and total keyed only by order
 * id, not by detail id. Reads come back either for an order or for an order on a given emission
 * date, and rows are deleted either by detail id or by order id. Every call goes through a new
 * Servicios<T> typed to the entity of the same name in Ixmezo.Entidades, and any failure is
 * rethrown as BaseDatosException carrying just the message.
 */
using Ixmezo.Entidades;
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using System.Data;

namespace Ixmezo.Datos.Produccion
{
    public class DetalleIngresoActivoBiologicoOrdenProduccion
    {
        private DetalleIngresoActivoBiologicoOrdenProduccion()
        {
            
        }
        public static DetalleIngresoActivoBiologicoOrdenProduccion Get()
        {
            return Singleton<DetalleIngresoActivoBiologicoOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// The entity type is fully qualified because this data class has the same simple name.
        /// Total is sent as given and is not computed from Cantidad and CostoUnitario here. For
        /// example, Cantidad 10 and CostoUnitario 2.5 give a stored Total of 25 only if the caller
        /// set Total to 25.
        /// </summary>
        public int Agregar(Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion detalleActivoBiologicoOrdenProduccion)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> servicios = new Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion>();

                MySqlParameter _OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", detalleActivoBiologicoOrdenProduccion.OrdenProduccionId);
                MySqlParameter _TipoActivoBiologicoId = new MySqlParameter("_TipoActivoBiologicoId", detalleActivoBiologicoOrdenProduccion.TipoActivoBiologicoId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", detalleActivoBiologicoOrdenProduccion.FechaEmision);
                MySqlParameter _Cantidad = new MySqlParameter("_Cantidad", detalleActivoBiologicoOrdenProduccion.Cantidad);
                MySqlParameter _CostoUnitario = new MySqlParameter("_CostoUnitario", detalleActivoBiologicoOrdenProduccion.CostoUnitario);
                MySqlParameter _Total = new MySqlParameter("_Total", detalleActivoBiologicoOrdenProduccion.Total);


                return servicios.Insert("spDetalleIngresoActivoBiologicoOrdenProduccionAgregar",detalleActivoBiologicoOrdenProduccion, _OrdenProduccionId, _TipoActivoBiologicoId, _FechaEmision, _Cantidad,_CostoUnitario,_Total);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Sends a new unit cost and total for an order id. Nothing here checks that _Total matches
        /// a quantity times _CostoUnitario, so callers must work it out before calling.
        /// </summary>
        public void ModificarCosto(int _OrdenProduccionId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> servicios = new Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion>();

                MySqlParameter _OrdenProduccionId1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter _CostoUnitario1 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter _Total1 = new MySqlParameter("_Total", _Total);

                servicios.Update("spDetalleIngresoActivoBiologicoOrdenProduccionModificarCosto", _OrdenProduccionId1, _CostoUnitario1,_Total1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Returns the detail rows for one order id, mapped by Select into Ixmezo.Entidades
        /// objects.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> servicios = new Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion>();

                MySqlParameter _OrdenProduccionId1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);


                return servicios.Select("spDetalleIngresoActivoBiologicoOrdenProduccionConsultar", _OrdenProduccionId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Filters by both order id and emission date. The DateTime is passed through unchanged, so
        /// whether its time part matters is up to the procedure.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> ConsultarPorFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> servicios = new Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion>();

                MySqlParameter _OrdenProduccionId1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                MySqlParameter _FechaDetalle = new MySqlParameter("_FechaEmision", _FechaEmision);


                return servicios.Select("spDetalleIngresoActivoBiologicoProduccionConsultarPorFecha", _OrdenProduccionId1, _FechaDetalle);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes one detail row by its own id, unlike EliminarPorOrden below, which deletes by
        /// order id.
        /// </summary>
        public void Eliminar(int _DetalleActivoBiologicoOrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> servicios = new Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion>();

                MySqlParameter _DetalleActivoBiologicoOrdenProduccionId1 = new MySqlParameter("_DetalleActivoBiologicoOrdenProduccionId", _DetalleActivoBiologicoOrdenProduccionId);

                servicios.Execute("spDetalleIngresoActivoBiologicoOrdenProduccionEliminar", _DetalleActivoBiologicoOrdenProduccionId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes detail rows by order id. Nothing is returned, so a caller cannot tell whether
        /// any row existed.
        /// </summary>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion> servicios = new Servicios<Ixmezo.Entidades.DetalleIngresoActivoBiologicoOrdenProduccion>();

                MySqlParameter _OrdenProduccionId1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);


                servicios.Execute("spDetalleIngresoActivoBiologicoOrdenProduccionEliminarPorOrden", _OrdenProduccionId1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
