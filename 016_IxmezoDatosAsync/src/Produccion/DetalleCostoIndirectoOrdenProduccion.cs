using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

using Ixmezo.Clases;

namespace Ixmezo.Datos.Async.Produccion
{
    /// <summary>
    /// Contiene la logica de acceso a DetalleCostoIndirectoOrdenProduccion en la base de datos.
    /// </summary>
    public class DetalleCostoIndirectoOrdenProduccion
    {
        #region Constructor Privado

        /// <summary>
        /// The constructor is private; the only instance comes through Get.
        /// </summary>
        private DetalleCostoIndirectoOrdenProduccion()
        {
        }
        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Devuelve una referencia del objeto DetalleCostoIndirectoOrdenProduccion
        /// </summary>
        /// <returns></returns>
        public static DetalleCostoIndirectoOrdenProduccion Get()
        {
            return Singleton<DetalleCostoIndirectoOrdenProduccion>.Instancia;
        }

        /// <summary>
        /// Agrega un detalle de costo indirecto a la orden de producción.
        /// </summary>
        /// <param name="detalleCostoIndirectoOrdenProduccion">Datos para insertar el registro.</param>
        /// <returns>Clave del registro afectado</returns>
        public int Agregar(Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion detalleCostoIndirectoOrdenProduccion)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();
                // The properties here come from Ixmezo.Clases, not Ixmezo.Entidades, so this
                // type is separate from the outflow entity.
                MySqlParameter _OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", detalleCostoIndirectoOrdenProduccion.OrdenProduccionId);
                // LibroDiarioId ties the indirect cost to a journal entry. ConsultarPorLibroDiario
                // and EliminarPorLibroDiario look it up by this value.
                MySqlParameter _LibroDiarioId = new MySqlParameter("_LibroDiarioId", detalleCostoIndirectoOrdenProduccion.LibroDiarioId);
                MySqlParameter _FechaEmision = new MySqlParameter("_FechaEmision", detalleCostoIndirectoOrdenProduccion.FechaEmision);
                // The entity property is Monto, but the procedure parameter is _Total. Renaming
                // either side breaks the binding.
                MySqlParameter _Total = new MySqlParameter("_Total", detalleCostoIndirectoOrdenProduccion.Monto);

                // The key that Insert returns is what this method returns.
                return Datos.Insert("spDetalleCostoIndirectoOrdenProduccionAgregar", detalleCostoIndirectoOrdenProduccion,
                                    _OrdenProduccionId
                                    , _LibroDiarioId
                                    , _FechaEmision
                                    , _Total);

            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consultar todos los detalles de costo indirecto agregados
        /// a una orden de produccion en específico
        /// </summary>
        /// <param name="_DetalleManoObraDirectaOrdenProduccion">Id de la orden de producción</param>
        /// <returns>Lista de registros</returns>
        public List<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Consultar(int _DetalleManoObraDirectaOrdenProduccion)
        {
            // The argument named _DetalleManoObraDirectaOrdenProduccion is bound as
            // _OrdenProduccionId, so callers must pass an order id.
            try {
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();

                MySqlParameter _OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _DetalleManoObraDirectaOrdenProduccion);


                // This calls a different procedure from ConsultarPorOrden, even though both take
                // only the order id. The two result sets are not assumed to match.
                return Datos.Select("spDetalleCostoIndirectoOrdenProduccionConsultar", _OrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Consulta los detalles de costo indirecto realizados en la orden.
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden</param>
        /// <returns>Lista de detalles de costo indirecto</returns>
        public List<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> ConsultarPorOrden(int _OrdenProduccionId)
        {
            try {
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();

                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);


                return Datos.Select("spDetalleCostoIndirectoOrdenProduccionConsultarPorOrden", pOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Consulta los detalles de costo indirecto realizados en el libro de diario
        /// </summary>
        /// <param name="_LibroDiarioId">Id del libro diario</param>
        /// <returns>Lista de detalles de costo indirecto</returns>
        public List<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> ConsultarPorLibroDiario(int _LibroDiarioId)
        {
            try {
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();

                MySqlParameter pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);


                return Datos.Select("spDetalleCostoIndirectoOrdenProduccionConsultarPorLibroDiario", pLibroDiarioId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }


        /// <summary>
        /// Consulta el costo indirecto registrado en la orden
        /// hasta una fecha en específico
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden</param>
        /// <param name="_FechaEmision">Fecha a consultar</param>
        /// <returns>Costo indirecto</returns>
        public decimal ConsultarCostoPorFecha(int _OrdenProduccionId
                                                ,DateTime _FechaEmision)
        {
            try
            {
                // The Servicios instance created here is not used; the query goes through
                // BaseDatos directly.
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();
                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter pFechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                // A scalar query returns one decimal: the indirect cost charged to the order up to
                // _FechaEmision. How the procedure treats a null sum when there are no rows
                // decides whether this throws or returns zero.
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleCostoIndirectoOrdenProduccionConsultarCostoPorFecha", pOrdenProduccionId
                                                                    , pFechaEmision);
            }
            catch( Exception e )
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Elimina un registro del detalle
        /// </summary>
        /// <param name="_DetalleCostoIndirectoOrdenProduccionId">Id del detalle a eliminar</param>
        public void Eliminar(int _DetalleCostoIndirectoOrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();

                // This deletes by detail id, so only one row is affected.
                MySqlParameter pDetalleCostoIndirectoOrdenProduccionId = new MySqlParameter("_DetalleCostoIndirectoOrdenProduccionId", _DetalleCostoIndirectoOrdenProduccionId);

                Datos.Execute("spDetalleCostoIndirectoOrdenProduccionEliminar", pDetalleCostoIndirectoOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Elimina un detalle de costo indirecto por su id de libro diario.
        /// </summary>
        /// <param name="_LibroDiarioId">Id del libro diario cuyos detalles se desea eliminar</param>
        public void EliminarPorLibroDiario(int _LibroDiarioId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();

                MySqlParameter pLibroDiarioId = new MySqlParameter("_LibroDiarioId", _LibroDiarioId);

                // Every order detail linked to the journal entry is removed, so this fits with
                // removing or reversing that entry.
                Datos.Execute("spDetalleCostoIndirectoOrdenProduccionEliminarPorLibroDiario", pLibroDiarioId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Elimina un detalle de costo indirecto por su id de orden.
        /// </summary>
        /// <param name="_OrdenProduccionId">Id de la orden cuyos detalles se desea eliminar</param>
        public void EliminarPorOrden(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion> Datos = new Servicios<Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion>();
                MySqlParameter pOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                // Every indirect cost detail of the order is removed. Use it together with the
                // outflow EliminarPorOrden when an order is deleted.
                Datos.Execute("spDetalleCostoIndirectoOrdenProduccionEliminarPorOrden", pOrdenProduccionId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
        #endregion
    }
}
