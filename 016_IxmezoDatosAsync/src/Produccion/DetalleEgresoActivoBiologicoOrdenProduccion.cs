using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Produccion
{
    /// <summary>
    /// Contiene la logica de acceso a DetalleEgresoActivoBiologicoOrdenProduccion en la base de datos.
    /// </summary>
    public class DetalleEgresoActivoBiologicoOrdenProduccion
    {
        #region Constructor Privado

        /// <summary>
        /// The constructor is private so that instances come only from Get, which hands out the
        /// shared instance held by Singleton.
        /// </summary>
        private DetalleEgresoActivoBiologicoOrdenProduccion()
        {


        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Devuelve una referencia del objeto DetalleEgresoActivoBiologicoOrdenProduccion
        /// </summary>
        /// <returns></returns>
        public static DetalleEgresoActivoBiologicoOrdenProduccion Get()
        {
            // Every caller gets the same instance; the class keeps no per-call state, since each
            // method builds its own Servicios and parameters.
            return Singleton<DetalleEgresoActivoBiologicoOrdenProduccion>.Instancia;
        }


        /// <summary>
        /// Inserta un nuevo registro de egreso de activo biológico de una orden de producción.
        /// </summary>
        /// <param name="detalleActivoBiologicoOrdenProduccion">Datos para insertar el registro.</param>
        /// <returns>Clave del registro afectado</returns>
        public int Agregar(Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion detalleActivoBiologicoOrdenProduccion)
        {
            // Every failure, whether it comes from the connector, the procedure or a null
            // argument, is rethrown as BaseDatosException carrying only the message. The original
            // exception type and stack trace are not kept.
            try
            {
                // A new Servicios is created on each call, so nothing is shared between calls
                // through this object.
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                // Parameter names must match the stored procedure's parameter names, underscore
                // included, because MySQL binds them by name.
                MySqlParameter _OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", detalleActivoBiologicoOrdenProduccion.OrdenProduccionId);
                MySqlParameter _TipoActivoBiologicoId = new MySqlParameter("_TipoActivoBiologicoId", detalleActivoBiologicoOrdenProduccion.TipoActivoBiologicoId);
                // FechaEmision is stored with this record. The ConsultarPorFecha, MayorAFecha and
                // MenorAFecha queries all filter on this same value.
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", detalleActivoBiologicoOrdenProduccion.FechaEmision);
                // PerdidasPorMuerte, OtrosEgresos and Ventas are sent as separate values next to
                // Cantidad. Any consistency between them and Cantidad is left to the procedure.
                MySqlParameter _PerdidasPorMuerte = new MySqlParameter("_PerdidasPorMuerte", detalleActivoBiologicoOrdenProduccion.PerdidasPorMuerte);
                MySqlParameter _OtrosEgresos = new MySqlParameter("_OtrosEgresos", detalleActivoBiologicoOrdenProduccion.OtrosEgresos);
                MySqlParameter _Ventas = new MySqlParameter("_Ventas", detalleActivoBiologicoOrdenProduccion.Ventas);
                MySqlParameter _Cantidad = new MySqlParameter("_Cantidad", detalleActivoBiologicoOrdenProduccion.Cantidad);
                // Total is passed as given and is not computed here from Cantidad and
                // CostoUnitario. For example, Cantidad 10 with CostoUnitario 2.50 reaches the
                // database as 25.00 only if the caller set Total to 25.00.
                MySqlParameter _CostoUnitario = new MySqlParameter("_CostoUnitario", detalleActivoBiologicoOrdenProduccion.CostoUnitario);
                MySqlParameter _Total = new MySqlParameter("_Total", detalleActivoBiologicoOrdenProduccion.Total);

                // The entity itself is handed to Insert along with the parameters, and the int
                // returned is passed back as the key of the affected record.
                return Datos.Insert("spDetalleEgresoActivoBiologicoOrdenProduccionAgregar", detalleActivoBiologicoOrdenProduccion,
                                        _OrdenProduccionId
                                        ,_TipoActivoBiologicoId
                                        ,_FechaEmision
                                        ,_PerdidasPorMuerte
                                        ,_OtrosEgresos
                                        ,_Ventas
                                        ,_Cantidad
                                        ,_CostoUnitario
                                        ,_Total);

            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Actualiza el costo unitario y el total de los detalles de egreso.
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <param name="_CostoUnitario">Costo unitario</param>
        /// <param name="_Total">Total</param>
        public void ModificarCosto(int _OrdenProduccionId
                                    ,decimal _CostoUnitario
                                    ,decimal _Total)
        {
            // Errors are wrapped the same way as in Agregar.
            try
            {
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                // The update is keyed by order, not by detail id, so the new CostoUnitario and
                // Total are sent for the whole order's outflow details in one call.
                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter pCostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter pTotal = new MySqlParameter("_Total", _Total);

                // Nothing is returned, so callers cannot tell from this call how many rows
                // changed; an order with no details finishes without error.
                Datos.Update("spDetalleEgresoActivoBiologicoOrdenProduccionModificarCosto"
                                    ,pOrdenProduccionId
                                    ,pCostoUnitario
                                    ,pTotal);

            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Retorna una consulta de todos los registros de egreso de una orden de producción.
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <returns>Lista de registros</returns>
        public List<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            // An order with no outflows gives whatever Select returns for an empty result. No
            // special case is made here.
            try {
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);


                // The procedure name ends in OrdenProduccionConsultar, while the date-based
                // queries below use names without "Orden". Each string must match the procedure
                // exactly.
                return Datos.Select("spDetalleEgresoActivoBiologicoOrdenProduccionConsultar", pOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Retonar una consulta de todos los registros para una orden de produccion
        /// en una fecha determinada
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <param name="_FechaEmision">Fecha de la emisión</param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> ConsultarPorFecha(int _OrdenProduccionId
                                                                                    ,DateTime _FechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // The DateTime is sent with its time part. Whether matching is by day or by exact
                // instant depends on the procedure.
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                // This name is spDetalleEgresoActivoBiologicoProduccion..., without "Orden",
                // unlike Agregar and Consultar.
                return Datos.Select("spDetalleEgresoActivoBiologicoProduccionConsultarPorFecha"
                                        , pOrdenProduccionId
                                        , pFechaEmision);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Retonar una consulta de todos los registros para una orden de produccion
        /// en una fecha mayor al parámetro de entrada.
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <param name="_FechaEmision">Fecha de la emisión</param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> ConsultarMayorAFecha(int _OrdenProduccionId
                                                                                    , DateTime _FechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                // The strict "greater than" in the name comes from the procedure. Records dated
                // exactly _FechaEmision are expected to be left out, but that is up to the
                // database.
                return Datos.Select("spDetalleEgresoActivoBiologicoProduccionConsultarMayorAFecha"
                                        , pOrdenProduccionId
                                        , pFechaEmision);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Retonar una consulta de todos los registros para una orden de produccion
        /// en una fecha menor al parámetro de entrada.
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden de producción</param>
        /// <param name="_FechaEmision">Fecha de la emisión</param>
        /// <returns></returns>
        public List<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> ConsultarMenorAFecha(int _OrdenProduccionId
                                                                                    , DateTime _FechaEmision)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                // This query is the counterpart of ConsultarMayorAFecha. Together the two are
                // expected to split an order's records around a date, with equal dates belonging
                // to neither.
                return Datos.Select("spDetalleEgresoActivoBiologicoProduccionConsultarMenorAFecha"
                                        , pOrdenProduccionId
                                        , pFechaEmision);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Elimina un registro del detalle
        /// </summary>
        /// <param name="_DetalleActivoBiologicoOrdenProduccionId">Id del detalle a eliminar</param>
        public void Eliminar(int _DetalleActivoBiologicoOrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                // The parameter carries the detail id and not the order id; it deletes a single
                // row.
                MySqlParameter pDetalleActivoBiologicoOrdenProduccionId = new MySqlParameter("_DetalleActivoBiologicoOrdenProduccionId", _DetalleActivoBiologicoOrdenProduccionId);

                Datos.Execute("spDetalleEgresoActivoBiologicoOrdenProduccionEliminar", pDetalleActivoBiologicoOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        
        /// <summary>
        /// Elimina los registros del detalle por id de la orden.
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden a eliminar</param>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion> Datos = new Servicios<Ixmezo.Entidades.DetalleEgresoActivoBiologicoOrdenProduccion>();

                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // This removes every outflow detail of the order in one call and is meant for when
                // the whole order is being deleted.
                Datos.Execute("spDetalleEgresoActivoBiologicoOrdenProduccionEliminarPorOrden", pOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        #endregion
    }
}
