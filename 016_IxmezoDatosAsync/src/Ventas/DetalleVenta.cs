/*
 * Data access for the lines of a sale. Reads return either lists built by Servicios.Select or
 * single decimals from BaseDatos.ExecuteScalarDecimal. Writes go through Servicios.Insert, Update
 * or Execute, each naming one stored procedure and passing MySqlParameter values. Quantity queries
 * and updates address lines by sale id plus product id, while the cost and warehouse changes use
 * the line's own detail id. Get returns the Singleton instance, and every method rethrows failures
 * as a BaseDatosException carrying only the message.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas
{
    public class DetalleVenta
    {
        /// <summary>
        /// The constructor is private, so callers must obtain the instance through Get.
        /// </summary>
        private DetalleVenta()
        {
        }

        public static DetalleVenta Get()
        {
            return Singleton<DetalleVenta>.Instancia;
        }

        /// <summary>
        /// Lists every line of one sale from spDetalleVentaConsultar, mapped to
        /// Clases.DetalleVenta.
        /// </summary>
        public List<Clases.DetalleVenta> Consultar(int _VentaId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                return servicios.Select("spDetalleVentaConsultar", param1);
            }
            catch (Exception ex)
            {
                // The new exception gets only the message text. The original exception type and
                // stack trace stop here, so any diagnosis upstream sees just that string.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a detail line id, yet Select still returns a list, so callers read the first
        /// element when they expect a single row. The value is sent under the parameter name
        /// _VentaId.
        /// </summary>
        public List<Clases.DetalleVenta> ConsultarId(int _DetalleVentaId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _DetalleVentaId);
                return servicios.Select("spDetalleVentaConsultarId", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the lines of one sale for one product. The result is typed as
        /// Entidades.DetalleVenta rather than Clases.DetalleVenta, which is the same shape Agregar
        /// accepts.
        /// </summary>
        public List<Entidades.DetalleVenta> ConsultarPorProducto(int _VentaId, int _ProductoId)
        {
            try
            {
                var servicios = new Servicios<Entidades.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                var param2 = new MySqlParameter("_ProductoId", _ProductoId);
                return servicios.Select("spDetalleVentaConsultarPorProducto", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts one sale line from 32 entity values sent to spDetalleVentaAgregar. They cover
        /// ids, quantity and price, discount and VAT figures, package counts, cost, sale-price
        /// variants, and stock, series and fraction flags. The int result of Insert is returned.
        /// </summary>
        public int Agregar(Entidades.DetalleVenta detalleVenta)
        {
            try
            {
                var servicios = new Servicios<Entidades.DetalleVenta>();
                // Every amount is sent exactly as the caller computed it. No subtotal, tax or
                // total is worked out here, so the entity must already be consistent before the
                // call.
                var param1 = new MySqlParameter("_VentaId", detalleVenta.VentaId);
                var param2 = new MySqlParameter("_ProductoId", detalleVenta.ProductoId);
                var param3 = new MySqlParameter("_UnidadMedidaId", detalleVenta.UnidadMedidaId);
                var param4 = new MySqlParameter("_ImpuestoValorAgregadoId", detalleVenta.ImpuestoValorAgregadoId);
                var param5 = new MySqlParameter("_Cantidad", detalleVenta.Cantidad);
                var param6 = new MySqlParameter("_PrecioUnitario", detalleVenta.PrecioUnitario);
                var param7 = new MySqlParameter("_PorcentajeDescuento", detalleVenta.PorcentajeDescuento);
                var param8 = new MySqlParameter("_DescuentoUnitario", detalleVenta.DescuentoUnitario);
                var param9 = new MySqlParameter("_PorcentajeIVA", detalleVenta.PorcentajeIVA);
                var param10 = new MySqlParameter("_IVAUnitario", detalleVenta.IVAUnitario);
                var param11 = new MySqlParameter("_Subtotal", detalleVenta.Subtotal);
                var param12 = new MySqlParameter("_Total", detalleVenta.Total);
                var param13 = new MySqlParameter("_PrecioNeto", detalleVenta.PrecioNeto);
                var param14 = new MySqlParameter("_NumeroBultos", detalleVenta.NumeroBultos);
                var param15 = new MySqlParameter("_UnidadesBulto", detalleVenta.UnidadesBulto);
                var param16 = new MySqlParameter("_UnidadesAdicionalesBulto", detalleVenta.UnidadesAdicionalesBulto);
                var param17 = new MySqlParameter("_CostoUnitario", detalleVenta.CostoUnitario);
                var param18 = new MySqlParameter("_TotalCosto", detalleVenta.TotalCosto);
                var param19 = new MySqlParameter("_SubtotalDescuento", detalleVenta.SubtotalDescuento);
                var param20 = new MySqlParameter("_SubtotalIVA", detalleVenta.SubtotalIVA);
                var param21 = new MySqlParameter("_SubtotalNeto", detalleVenta.SubtotalNeto);
                var param22 = new MySqlParameter("_PrecioVenta", detalleVenta.PrecioVenta);
                var param23 = new MySqlParameter("_DescuentoUnitarioPrecioVenta", detalleVenta.DescuentoUnitarioPrecioVenta);
                var param24 = new MySqlParameter("_SubtotalPrecioVenta", detalleVenta.SubtotalPrecioVenta);
                var param25 = new MySqlParameter("_SubtotalDescuentoPrecioVenta", detalleVenta.SubtotalDescuentoPrecioVenta);
                var param26 = new MySqlParameter("_Genero", detalleVenta.Genero);
                var param27 = new MySqlParameter("_CostoSeleccionado", detalleVenta.CostoSeleccionado);
                var param28 = new MySqlParameter("_GestionarSeries", detalleVenta.GestionarSeries);
                var param29 = new MySqlParameter("_FacturarSinStock", detalleVenta.FacturarSinStock);
                var param30 = new MySqlParameter("_GestionarStockGlobal", detalleVenta.GestionarStockGlobal);
                var param31 = new MySqlParameter("_PermitirFraccionUnidad", detalleVenta.PermitirFraccionUnidad);
                var param32 = new MySqlParameter("_PermitirFraccionBulto", detalleVenta.PermitirFraccionBulto);
                // The parameters follow param1 through param32 and come after the entity argument.
                return servicios.Insert("spDetalleVentaAgregar", detalleVenta, param1, param2, param3, param4, param5, param6, param7,
                    param8, param9, param10, param11, param12, param13, param14, param15, param16, param17, param18, param19, param20, param21, param22, param23,
                    param24, param25, param26, param27, param28, param29, param30, param31, param32);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Takes a sale id, not a detail line id. The procedure spDetalleVentaEliminar decides
        /// which rows go.
        /// </summary>
        public void Eliminar(int _VentaId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                servicios.Execute("spDetalleVentaEliminar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Changes the cost and total of one line, identified by its detail id. The caller passes
        /// _Total ready-made, because nothing here multiplies cost by quantity.
        /// </summary>
        public void ModificarCostoUnitario(int _DetalleVentaId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);
                var param2 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                var param3 = new MySqlParameter("_Total", _Total);
                servicios.Update("spDetalleVentaModificarCostoUnitario", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Stores a returned quantity for one product within one sale through
        /// spDetalleVentaModificarCantidadDevueltas. The decimal type allows fractional amounts,
        /// and the procedure decides whether the value replaces or adds to what is stored.
        /// </summary>
        public void ModificarCantidadDevueltas(int _VentaId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                var param2 = new MySqlParameter("_ProductoId", _ProductoId);
                var param3 = new MySqlParameter("_Cantidad", _Cantidad);
                servicios.Execute("spDetalleVentaModificarCantidadDevueltas", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Assigns a warehouse id to a single line through spDetalleVentaModificarBodega,
        /// addressing the line by its detail id.
        /// </summary>
        public void ModificarBodegaId(int _DetalleVentaId, int _BodegaId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_DetalleVentaId", _DetalleVentaId);
                var param2 = new MySqlParameter("_BodegaId", _BodegaId);
                servicios.Execute("spDetalleVentaModificarBodega", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Has the same shape as ModificarCantidadDevueltas but targets
        /// spDetalleVentaModificarCantidadRemitidas. ConsultarCantidadRemitidas reads the stored
        /// figure back.
        /// </summary>
        public void ModificarCantidadRemitidas(int _VentaId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                var param2 = new MySqlParameter("_ProductoId", _ProductoId);
                var param3 = new MySqlParameter("_Cantidad", _Cantidad);
                servicios.Execute("spDetalleVentaModificarCantidadRemitidas", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns one decimal for a sale and product pair by calling
        /// BaseDatos.Get().ExecuteScalarDecimal with spDetalleVentaConsultarCantidadRemitidas. What
        /// comes back when no row matches depends on ExecuteScalarDecimal.
        /// </summary>
        public decimal ConsultarCantidadRemitidas(int _VentaId, int _ProductoId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                var param2 = new MySqlParameter("_ProductoId", _ProductoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleVentaConsultarCantidadRemitidas", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the quantity recorded for the product in that sale. Together with the two
        /// sibling lookups, a caller can compare figures, for example 10 here against 3 from
        /// ConsultarCantidadDevueltas, which gives 7.
        /// </summary>
        public decimal ConsultarCantidad(int _VentaId, int _ProductoId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                var param2 = new MySqlParameter("_ProductoId", _ProductoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleVentaConsultarCantidad", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Scalar read that pairs with ModificarCantidadDevueltas, using
        /// spDetalleVentaConsultarCantidadDevueltas with the same sale and product keys.
        /// </summary>
        public decimal ConsultarCantidadDevueltas(int _VentaId, int _ProductoId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_VentaId", _VentaId);
                var param2 = new MySqlParameter("_ProductoId", _ProductoId);
                return BaseDatos.Get().ExecuteScalarDecimal("spDetalleVentaConsultarCantidadDevueltas", param1, param2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
