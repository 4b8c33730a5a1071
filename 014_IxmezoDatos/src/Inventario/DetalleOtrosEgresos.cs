/*
 * Data-access gateway for "otros egresos" detail rows. Every method works the same way: it wraps
 * its arguments in named MySqlParameter objects and hands them, with a stored-procedure name, to
 * the generic Servicios<T> helper (Select, Insert, Execute or Update) or to BaseDatos for a single
 * decimal. Any failure comes back to the caller as a BaseDatosException. The class keeps no state
 * of its own between calls. Callers reach it through the shared instance from Get, since the
 * constructor is private.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;


namespace Ixmezo.Datos.Inventario
{
    /// <summary>
    /// The entity types are written with their full namespace (Ixmezo.Entidades or Ixmezo.Clases)
    /// because, inside this class, the bare name DetalleOtrosEgresos would resolve to this data
    /// class itself.
    /// </summary>
    public class DetalleOtrosEgresos
    {
        /// <summary>
        /// Private so that outside code cannot use new; instances are obtained through Get.
        /// </summary>
        private DetalleOtrosEgresos()
        {
        }
        /// <summary>
        /// Returns the instance held by Singleton&lt;DetalleOtrosEgresos&gt;, so every caller works
        /// with the same object.
        /// </summary>
        public static DetalleOtrosEgresos Get()
        {
            return Singleton<DetalleOtrosEgresos>.Instancia;
        }
        /// <summary>
        /// Looks up detail rows by product id and maps them to the Entidades shape, not the Clases
        /// shape that Consultar returns.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleOtrosEgresos> ConsultarProductoPorProductoTransformacion(Int32 _ProductoId)
        {
            // Every method in this class uses the same try/catch shape, so a database error never
            // leaves here as a MySqlException or other raw type.
            try
            {
                Servicios<Ixmezo.Entidades.DetalleOtrosEgresos> servicios = new Servicios<Ixmezo.Entidades.DetalleOtrosEgresos>();

                MySqlParameter MySql_ProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                return servicios.Select("spDetalleOtrosEgresosConsultarProductoPorProductoTransformacion", MySql_ProductoId);
            }
            catch (Exception ex)
            {
                // Only the message of the caught exception is carried over; its type and stack
                // trace are not attached to the BaseDatosException.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Keyed by production order id rather than by an egresos header, and returns
        /// DetalleMaterialesOrdenProduccion rows instead of detail entities.
        /// </summary>
        public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccion(Int32 _OrdenProduccionId)
        {
            try
            {
                Servicios<DetalleMaterialesOrdenProduccion> servicios = new Servicios<DetalleMaterialesOrdenProduccion>();

                MySqlParameter MySql_OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return servicios.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccion", MySql_OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
		/// <summary>
		/// Same argument and row type as ConsultarPorOrdenProduccion; only the stored procedure
		/// differs, so any filtering that sets these variants apart happens in the database.
		/// </summary>
		public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(Int32 _OrdenProduccionId)
		{
			try
			{
                Servicios<DetalleMaterialesOrdenProduccion> servicios = new Servicios<DetalleMaterialesOrdenProduccion>();
                
                MySqlParameter MySql_OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return servicios.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccionInventario", MySql_OrdenProduccionId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
		/// <summary>
		/// Another variant of ConsultarPorOrdenProduccion that differs only in the procedure name;
		/// it is built the same way, with the single _OrdenProduccionId argument.
		/// </summary>
		public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionAlimento(Int32 _OrdenProduccionId)
		{
			try
			{
                Servicios<DetalleMaterialesOrdenProduccion> servicios = new Servicios<DetalleMaterialesOrdenProduccion>();
                
                MySqlParameter MySql_OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return servicios.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccionAlimento", MySql_OrdenProduccionId);
			}
			catch (Exception ex)
			{
				throw new BaseDatosException(ex.Message);
			}
		}
        /// <summary>
        /// Follows the same pattern as the other order-based lookups. The procedure name is the
        /// only thing that changes.
        /// </summary>
        public List<DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionGasto(Int32 _OrdenProduccionId)
        {
            try
            {
                Servicios<DetalleMaterialesOrdenProduccion> servicios = new Servicios<DetalleMaterialesOrdenProduccion>();

                MySqlParameter MySql_OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);

                return servicios.Select("spDetalleOtrosEgresosConsultarPorOrdenProduccionGasto", MySql_OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Returns one decimal for an order and an emission date, not a list of rows. The value
        /// comes from BaseDatos.ExecuteScalarDecimal, and the Servicios instance built below takes
        /// no part in it.
        /// </summary>
        public Decimal ConsultarPorOrdenProduccionCostoPorFecha(Int32 _OrdenProduccionId, DateTime _FechaEmision)
        {
            try
            {
                Servicios<DetalleMaterialesOrdenProduccion> servicios = new Servicios<DetalleMaterialesOrdenProduccion>();

                MySqlParameter MySql_OrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // The whole DateTime is sent, time of day included, since nothing here trims it to
                // a date.
                MySqlParameter MySql_FechaEmision = new MySqlParameter("_FechaEmision", _FechaEmision);

                // How an empty result or a NULL scalar becomes a Decimal is decided inside
                // ExecuteScalarDecimal, not in this method.
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleOtrosEgresosConsultarPorOrdenProduccionCostoPorFecha", MySql_OrdenProduccionId, MySql_FechaEmision);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Lists the detail rows of one otros-egresos header, identified by the same
        /// _OtrosEgresosId value that Agregar sends.
        /// </summary>
        public List<Ixmezo.Clases.DetalleOtrosEgresos> Consultar(Int32 otrosEgresosId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleOtrosEgresos> servicios = new Servicios<Ixmezo.Clases.DetalleOtrosEgresos>();

                MySqlParameter MySql_OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", otrosEgresosId);

                return servicios.Select("spDetalleOtrosEgresosConsultar", MySql_OtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Inserts one detail row. The entity object is passed to Insert along with the seven
        /// parameters, and the Int32 that Insert reports is returned unchanged.
        /// </summary>
        public Int32 Agregar(Ixmezo.Entidades.DetalleOtrosEgresos detalleOtrosEgresos)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleOtrosEgresos> servicios = new Servicios<Ixmezo.Entidades.DetalleOtrosEgresos>();

                // Cantidad, CostoUnitario and Total are each sent exactly as they are set on the
                // entity; this method neither computes nor checks one from the others.
                MySqlParameter MySql_OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", detalleOtrosEgresos.OtrosEgresosId);
                MySqlParameter MySql_ProductoId = new MySqlParameter("_ProductoId", detalleOtrosEgresos.ProductoId);
                MySqlParameter MySql_UnidadMedidaId = new MySqlParameter("_UnidadMedidaId", detalleOtrosEgresos.UnidadMedidaId);
                // The string "_GestinarSeries" is the name actually sent with the call, so it has
                // to stay as written even though the property is spelled GestionarSeries.
                MySqlParameter MySql_GestinarSeries = new MySqlParameter("_GestinarSeries", detalleOtrosEgresos.GestionarSeries);
                MySqlParameter MySql_Cantidad = new MySqlParameter("_Cantidad", detalleOtrosEgresos.Cantidad);
                MySqlParameter MySql_Total = new MySqlParameter("_Total", detalleOtrosEgresos.Total);
                MySqlParameter MySql_CostoUnitario = new MySqlParameter("_CostoUnitario", detalleOtrosEgresos.CostoUnitario);

                // The parameters go in this order: header id, product, unit, series flag,
                // quantity, total, unit cost.
                return servicios.Insert("spDetalleOtrosEgresosAgregar", detalleOtrosEgresos, MySql_OtrosEgresosId, MySql_ProductoId, MySql_UnidadMedidaId, MySql_GestinarSeries, MySql_Cantidad, MySql_Total, MySql_CostoUnitario);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Takes the header id, not a detail row id. Which rows the procedure removes for that
        /// header is decided in the database.
        /// </summary>
        public void Eliminar(Int32 otrosEgresosId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleOtrosEgresos> servicios = new Servicios<Ixmezo.Clases.DetalleOtrosEgresos>();

                MySqlParameter MySql_OtrosEgresosId = new MySqlParameter("_OtrosEgresosId", otrosEgresosId);

                servicios.Execute("spDetalleOtrosEgresosEliminar", MySql_OtrosEgresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Updates a single detail row by its own id. The caller supplies _Total, and it is sent as
        /// is, alongside the new quantity and unit cost.
        /// </summary>
        public void ModificarCantidadCostoUnitario(Int32 _DetalleOtrosEgresosId, Decimal _Cantidad, Decimal _CostoUnitario, Decimal _Total)
        {
            try
            {
                Servicios<DetalleVenta> servicios = new Servicios<DetalleVenta>();
                MySqlParameter MySql_DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                MySqlParameter MySql_Cantidad = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter MySql_CostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter MySql_Total = new MySqlParameter("_Total", _Total);

                // The argument order is detail id, quantity, unit cost, total.
                servicios.Update("spDetalleOtrosEgresosModificarCantidadCostoUnitario",
                    MySql_DetalleOtrosEgresosId, MySql_Cantidad, MySql_CostoUnitario, MySql_Total
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Same as ModificarCantidadCostoUnitario but without any quantity argument, so only the
        /// unit cost and the caller-supplied total are sent.
        /// </summary>
        public void ModificarCostoUnitario(Int32 _DetalleOtrosEgresosId, Decimal _CostoUnitario, Decimal _Total)
        {
            try
            {
                Servicios<DetalleVenta> servicios = new Servicios<DetalleVenta>();
                MySqlParameter MySql_DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", _DetalleOtrosEgresosId);
                MySqlParameter MySql_CostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter MySql_Total = new MySqlParameter("_Total", _Total);

                servicios.Update("spDetalleOtrosEgresosModificarCostoUnitario",
                    MySql_DetalleOtrosEgresosId, MySql_CostoUnitario, MySql_Total
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }


        /// <summary>
        /// Sends the bundle figures of one detail row, taken from the entity, together with its
        /// DetalleOtrosEgresosId.
        /// </summary>
        public void ModificarDatosBultos(Ixmezo.Entidades.DetalleOtrosEgresos detalleOtrosEgresos)
        {
            try
            {
                Servicios<DetalleVenta> servicios = new Servicios<DetalleVenta>();
                MySqlParameter MySql_DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", detalleOtrosEgresos.DetalleOtrosEgresosId);
                MySqlParameter MySql_CostoUnitario = new MySqlParameter("_CostoUnitario", detalleOtrosEgresos.CantidadBultos);
                MySqlParameter MySql_Total = new MySqlParameter("_Total", detalleOtrosEgresos.UnidadesBulto);
                MySqlParameter MySql_UnidadMedidaId = new MySqlParameter("_Total", detalleOtrosEgresos.UnidadesAdicionalesBulto);
                MySqlParameter MySql_IvaPorcentaje = new MySqlParameter("_Total", detalleOtrosEgresos.CostoBulto);

                // The values are sent in this order: detail id, CantidadBultos, UnidadesBulto,
                // UnidadesAdicionalesBulto, CostoBulto.
                servicios.Update("spDetalleOtrosEgresosModificarDatosBultos",
                    MySql_DetalleOtrosEgresosId, MySql_CostoUnitario, MySql_Total, MySql_UnidadMedidaId, MySql_IvaPorcentaje
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
