/*
 * Data-access gateway for "otros ingresos" detail rows, built like its egresos counterpart. Each
 * method turns its arguments into named MySqlParameter objects and calls one stored procedure
 * through Servicios<T>, using Select for lookups, Insert to add, Execute to delete and Update to
 * change costs or bundle data. Any failure reaches the caller as a BaseDatosException that keeps
 * only the original message. The shared instance comes from Get, because the constructor is
 * private.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Clases;


namespace Ixmezo.Datos.Inventario
{
    /// <summary>
    /// Inside this class the bare name DetalleOtrosIngresos means the class itself, so the entity
    /// types are always written with their namespace.
    /// </summary>
    public class DetalleOtrosIngresos
    {
        private DetalleOtrosIngresos()
        {
        }
        /// <summary>
        /// Returns the single instance kept by Singleton&lt;DetalleOtrosIngresos&gt;.
        /// </summary>
        public static DetalleOtrosIngresos Get()
        {
            return Singleton<DetalleOtrosIngresos>.Instancia;
        }   
        /// <summary>
        /// Returns the detail rows of one otros-ingresos header in the Clases shape. Agregar
        /// instead takes the Entidades shape.
        /// </summary>
        public List<Ixmezo.Clases.DetalleOtrosIngresos> Consultar(Int32 otrosIngresosId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleOtrosIngresos> servicios = new Servicios<Ixmezo.Clases.DetalleOtrosIngresos>();

                MySqlParameter MySql_OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", otrosIngresosId);

                return servicios.Select("spDetalleOtrosIngresosConsultar", MySql_OtrosIngresosId);
            }
            catch (Exception ex)
            {
                // Callers only need to handle BaseDatosException; the original exception object is
                // not kept, only its message.
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Sends nothing but the product id. The per-bodega variant below adds _BodegaId ahead of
        /// it, and everything else about the two calls is the same.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleOtrosIngresos> ConsultarUltimoCostoPromedio(Int32 _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleOtrosIngresos> servicios = new Servicios<Ixmezo.Entidades.DetalleOtrosIngresos>();

                MySqlParameter MySql_ProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                return servicios.Select("spDetalleOtrosIngresosConsultarUltimoCostoPromedioProducto", MySql_ProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// The arguments go in the order bodega, then product. The result comes back as a list of
        /// Entidades rows.
        /// </summary>
        public List<Ixmezo.Entidades.DetalleOtrosIngresos> ConsultarUltimoCostoPromedioPorBodega(Int32 _BodegaId, Int32 _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleOtrosIngresos> servicios = new Servicios<Ixmezo.Entidades.DetalleOtrosIngresos>();

                MySqlParameter MySql_BodegaId = new MySqlParameter("_BodegaId", _BodegaId);
                MySqlParameter MySql_ProductoId = new MySqlParameter("_ProductoId", _ProductoId);

                return servicios.Select("spDetalleOtrosIngresosConsultarUltimoCostoPromedioPorBodega", MySql_BodegaId, MySql_ProductoId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Inserts one detail row under its OtrosIngresosId. The entity itself is passed to Insert,
        /// and whatever Int32 Insert reports is returned.
        /// </summary>
        public Int32 Agregar(Ixmezo.Entidades.DetalleOtrosIngresos detalleOtrosIngresos)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleOtrosIngresos> servicios = new Servicios<Ixmezo.Entidades.DetalleOtrosIngresos>();

                MySqlParameter MySql_OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", detalleOtrosIngresos.OtrosIngresosId);
                MySqlParameter MySql_ProductoId = new MySqlParameter("_ProductoId", detalleOtrosIngresos.ProductoId);
                MySqlParameter MySql_UnidadMedidaId = new MySqlParameter("_UnidadMedidaId", detalleOtrosIngresos.UnidadMedidaId);
                // "_GestinarSeries" is the name this call sends for the GestionarSeries value;
                // renaming the string would change what the procedure receives.
                MySqlParameter MySql_GestinarSeries = new MySqlParameter("_GestinarSeries", detalleOtrosIngresos.GestionarSeries);
                MySqlParameter MySql_Cantidad = new MySqlParameter("_Cantidad", detalleOtrosIngresos.Cantidad);
                MySqlParameter MySql_Total = new MySqlParameter("_Total", detalleOtrosIngresos.Total);
                MySqlParameter MySql_CostoUnitario = new MySqlParameter("_CostoUnitario", detalleOtrosIngresos.CostoUnitario);

                // Quantity, total and unit cost are taken straight from the entity, with no
                // calculation in between.
                return servicios.Insert("spDetalleOtrosIngresosAgregar", detalleOtrosIngresos, MySql_OtrosIngresosId, MySql_ProductoId, MySql_UnidadMedidaId, MySql_GestinarSeries, MySql_Cantidad, MySql_Total, MySql_CostoUnitario);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Deletes by header id, the same value Consultar and Agregar use, not by the id of a
        /// single detail row.
        /// </summary>
        public void Eliminar(Int32 otrosIngresosId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleOtrosIngresos> servicios = new Servicios<Ixmezo.Clases.DetalleOtrosIngresos>();

                MySqlParameter MySql_OtrosIngresosId = new MySqlParameter("_OtrosIngresosId", otrosIngresosId);

                servicios.Execute("spDetalleOtrosIngresosEliminar", MySql_OtrosIngresosId);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Updates one detail row with a new quantity, unit cost and total. All three are sent
        /// exactly as passed, so the caller must work out the total itself.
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

                servicios.Update("spDetalleOtrosIngresosModificarCantidadCostoUnitario",
                    MySql_DetalleOtrosEgresosId, MySql_Cantidad, MySql_CostoUnitario, MySql_Total
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
        /// <summary>
        /// Changes only the unit cost and total of one detail row. No quantity argument is sent.
        /// </summary>
        public void ModificarCostoUnitario(Int32 _DetalleOtrosIngresosId, Decimal _CostoUnitario, Decimal _Total)
        {
            try
            {
                Servicios<DetalleVenta> servicios = new Servicios<DetalleVenta>();
                MySqlParameter MySql_DetalleOtrosIngresosId = new MySqlParameter("_DetalleOtrosIngresosId", _DetalleOtrosIngresosId);
                MySqlParameter MySql_CostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                MySqlParameter MySql_Total = new MySqlParameter("_Total", _Total);

                servicios.Update("spDetalleOtrosIngresosModificarCostoUnitario",
                    MySql_DetalleOtrosIngresosId, MySql_CostoUnitario, MySql_Total
                );
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Sends the four bundle values of one detail row in this order: CantidadBultos,
        /// UnidadesBulto, UnidadesAdicionalesBulto, CostoBulto, after the row's
        /// DetalleOtrosIngresosId.
        /// </summary>
        public void ModificarDatosBultos(Ixmezo.Entidades.DetalleOtrosIngresos detalleOtrosIngresos)
        {
            try
            {
                Servicios<DetalleVenta> servicios = new Servicios<DetalleVenta>();
                MySqlParameter MySql_DetalleOtrosEgresosId = new MySqlParameter("_DetalleOtrosEgresosId", detalleOtrosIngresos.DetalleOtrosIngresosId);
                MySqlParameter MySql_CostoUnitario = new MySqlParameter("_CostoUnitario", detalleOtrosIngresos.CantidadBultos);
                MySqlParameter MySql_Total = new MySqlParameter("_Total", detalleOtrosIngresos.UnidadesBulto);
                MySqlParameter MySql_UnidadMedidaId = new MySqlParameter("_Total", detalleOtrosIngresos.UnidadesAdicionalesBulto);
                MySqlParameter MySql_IvaPorcentaje = new MySqlParameter("_Total", detalleOtrosIngresos.CostoBulto);

                servicios.Update("spDetalleOtrosIngresosModificarDatosBultos",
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
