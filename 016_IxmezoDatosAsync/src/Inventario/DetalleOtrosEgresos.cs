/*
 * Handles data access for the line items of otros egresos and for the material lines tied to a
 * production order, through one shared instance that holds no state. Four queries by
 * _OrdenProduccionId differ only in the procedure they call, and each returns
 * DetalleMaterialesOrdenProduccion rows. A fifth query returns a single decimal cost for a given
 * date. The remaining methods list, insert, delete and update line items, keyed by the egreso
 * header or by the line id. Each call builds its own Servicios<T> and rethrows any failure as a
 * BaseDatosException that keeps only the message.
 */
using MySql.Data.MySqlClient;
using Ixmezo.Clases;
using System;
using System.Collections.Generic;
using System.Transactions;
using Entidades = Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Inventario
{
    public class DetalleOtrosEgresos
    {
        #region Singleton
        private DetalleOtrosEgresos()
        {
        }

        /// <summary>
        /// This is the only entry point, because the constructor is private; the instance comes
        /// from Singleton&lt;DetalleOtrosEgresos&gt;.Instancia.
        /// </summary>
        public static DetalleOtrosEgresos Get()
        {
            return Singleton<DetalleOtrosEgresos>.Instancia;
        }
        #endregion

        /// <summary>
        /// Base query for one production order. The Inventario, Alimento and Gasto variants below
        /// send the same single parameter to procedures with different names, so the split between
        /// the four sets of rows is made in the procedures.
        /// </summary>
        public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                var q = new Servicios<DetalleMaterialesOrdenProduccion>();
                var _Datos1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return q.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccion", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(int _OrdenProduccionId)
        {
            try
            {
                var q = new Servicios<DetalleMaterialesOrdenProduccion>();
                var _Datos1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return q.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccionInventario", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionAlimento(int _OrdenProduccionId)
        {
            try
            {
                var q = new Servicios<DetalleMaterialesOrdenProduccion>();
                var _Datos1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return q.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccionAlimento", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionGasto(int _OrdenProduccionId)
        {
            try
            {
                var q = new Servicios<DetalleMaterialesOrdenProduccion>();
                var _Datos1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return q.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccionGasto", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns one decimal from BaseDatos.Get().ExecuteScalarDecimal rather than a list from
        /// Servicios; the order id and _FechaEmision are the only inputs to that cost.
        /// </summary>
        public decimal ConsultarPorOrdenProduccionCostoPorFecha(int _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                var q = new Servicios<DetalleMaterialesOrdenProduccion>();
                var _Datos1 = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                var _Datos2 = new MySqlParameter("_FechaEmision", _FechaEmision);
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleOtrosEgresosConsultarPorOrdenProduccionCostoPorFecha", _Datos1, _Datos2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Rows come back as Clases.DetalleOtrosEgresos, which is not the
        /// Entidades.DetalleOtrosEgresos type that Agregar takes.
        /// </summary>
        public List<Ixmezo.Clases.DetalleOtrosEgresos> Consultar(int otrosEgresosId)
        {
            try
            {
                var q = new Servicios<Ixmezo.Clases.DetalleOtrosEgresos>();
                var _Datos1 = new MySqlParameter("_OtrosEgresosId", otrosEgresosId);
                return q.Select("spDetalleOtrosEgresosConsultar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends seven values and the entity itself to Insert and returns Insert's int. In this
        /// parameter list _Total comes before _CostoUnitario, unlike DetalleInventario.Agregar.
        /// </summary>
        public int Agregar(Entidades.DetalleOtrosEgresos detalleOtrosEgresos)
        {
            try
            {
                var q = new Servicios<Entidades.DetalleOtrosEgresos>();
                var _Datos1 = new MySqlParameter("_OtrosEgresosId", detalleOtrosEgresos.OtrosEgresosId);
                var _Datos2 = new MySqlParameter("_ProductoId", detalleOtrosEgresos.ProductoId);
                var _Datos3 = new MySqlParameter("_UnidadMedidaId", detalleOtrosEgresos.UnidadMedidaId);
                var _Datos4 = new MySqlParameter("_GestinarSeries", detalleOtrosEgresos.GestionarSeries);
                var _Datos5 = new MySqlParameter("_Cantidad", detalleOtrosEgresos.Cantidad);
                var _Datos6 = new MySqlParameter("_Total", detalleOtrosEgresos.Total);
                var _Datos7 = new MySqlParameter("_CostoUnitario", detalleOtrosEgresos.CostoUnitario);
                return q.Insert("spDetalleOtrosEgresosAgregar", detalleOtrosEgresos, _Datos1, _Datos2, _Datos3, _Datos4, _Datos5, _Datos6, _Datos7);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Deletes by the egreso header key, not by a line id; this class has no delete for a
        /// single line.
        /// </summary>
        public void Eliminar(int otrosEgresosId)
        {
            try
            {
                var q = new Servicios<Ixmezo.Clases.DetalleOtrosEgresos>();
                var _Datos1 = new MySqlParameter("_OtrosEgresosId", otrosEgresosId);
                q.Execute("spDetalleOtrosEgresosEliminar", _Datos1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Goes through q.Update on a Servicios&lt;DetalleVenta&gt;, unlike
        /// DetalleInventario.Modificar, which uses Execute. _Total is sent as given and is not
        /// recomputed from _Cantidad and _CostoUnitario.
        /// </summary>
        public void ModificarCantidadCostoUnitario(int _DetalleOtrosEgresosId, decimal _Cantidad, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                var q = new Servicios<DetalleVenta>();
                var _Datos1 = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                var _Datos2 = new MySqlParameter("_Cantidad", _Cantidad);
                var _Datos3 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                var _Datos4 = new MySqlParameter("_Total", _Total);

                q.Update("spDetalleOtrosEgresosModificarCantidadCostoUnitario", _Datos1, _Datos2, _Datos3, _Datos4);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Cost-only variant: the quantity is not sent, only the line id, the unit cost and the
        /// total.
        /// </summary>
        public void ModificarCostoUnitario(int _DetalleOtrosEgresosId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                var q = new Servicios<DetalleVenta>();
                var _Datos1 = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                var _Datos2 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                var _Datos3 = new MySqlParameter("_Total", _Total);

                q.Update("spDetalleOtrosEgresosModificarCostoUnitario", _Datos1, _Datos2, _Datos3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
