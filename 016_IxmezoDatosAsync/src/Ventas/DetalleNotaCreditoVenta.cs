/*
 * Data access for the detail lines of sales credit notes. Each public method wraps one stored
 * procedure call: it builds MySqlParameter values from its arguments or from an entity, then
 * passes them with the procedure name to a new Servicios object, which selects, inserts, updates
 * or executes. Callers reach the methods through Get, which returns the instance held by
 * Singleton. Every method catches any exception and rethrows a BaseDatosException with only the
 * original message, so callers deal with a single exception type.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

namespace Ixmezo.Datos.Async.Ventas
{
    public class DetalleNotaCreditoVenta
    {
        /// <summary>
        /// The constructor is private, so code outside the class cannot use new and must go through
        /// Get.
        /// </summary>
        private DetalleNotaCreditoVenta()
        {
        }

        public static DetalleNotaCreditoVenta Get()
        {
            return Singleton<DetalleNotaCreditoVenta>.Instancia;
        }

        /// <summary>
        /// Returns the detail rows of one credit note as Clases.DetalleNotaCreditoVenta objects, as
        /// Servicios.Select builds them from spDetalleNotaCreditoVentaConsultar. The id is sent
        /// under the parameter name _VentaId.
        /// </summary>
        public List<Clases.DetalleNotaCreditoVenta> Consultar(int _NotaCreditoId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleNotaCreditoVenta>();
                var param1 = new MySqlParameter("_VentaId", _NotaCreditoId);
                return servicios.Select("spDetalleNotaCreditoVentaConsultar", param1);
            }
            catch (Exception ex)
            {
                // Only ex.Message reaches the new exception. The original exception object and its
                // stack trace are not passed on.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Runs spDetalleNotaCreditoVentaEliminar with the credit note id. Nothing is returned, so
        /// callers learn of a failure only through BaseDatosException.
        /// </summary>
        public void Eliminar(int _NotaCreditoId)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleNotaCreditoVenta>();
                var param1 = new MySqlParameter("_NotaCreditoId", _NotaCreditoId);
                servicios.Execute("spDetalleNotaCreditoVentaEliminar", param1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Inserts one detail line. It reads 21 named values from the entity, sends them to
        /// spDetalleNotaCreditoVentaAgregar along with the entity itself, and returns the int that
        /// Servicios.Insert gives back.
        /// </summary>
        public int Agregar(Entidades.DetalleNotaCreditoVenta detalleNotaCreditoVenta)
        {
            try
            {
                var servicios = new Servicios<Entidades.DetalleNotaCreditoVenta>();
                // The underscore-prefixed strings are the names the procedure receives. Renaming
                // an entity property leaves them unchanged, but changing one of these strings
                // changes what is sent.
                var param1 = new MySqlParameter("_NotaCreditoVentaId", detalleNotaCreditoVenta.NotaCreditoVentaId);
                var param2 = new MySqlParameter("_ProductoId", detalleNotaCreditoVenta.ProductoId);
                var param3 = new MySqlParameter("_UnidadMedidaId", detalleNotaCreditoVenta.UnidadMedidaId);
                var param4 = new MySqlParameter("_ImpuestoValorAgregadoId", detalleNotaCreditoVenta.ImpuestoValorAgregadoId);
                var param5 = new MySqlParameter("_Cantidad", detalleNotaCreditoVenta.Cantidad);
                var param6 = new MySqlParameter("_PrecioUnitario", detalleNotaCreditoVenta.PrecioUnitario);
                var param7 = new MySqlParameter("_PorcentajeDescuento", detalleNotaCreditoVenta.PorcentajeDescuento);
                var param8 = new MySqlParameter("_DescuentoUnitario", detalleNotaCreditoVenta.DescuentoUnitario);
                var param9 = new MySqlParameter("_PorcentajeIVA", detalleNotaCreditoVenta.PorcentajeIVA);
                var param10 = new MySqlParameter("_IVAUnitario", detalleNotaCreditoVenta.IVAUnitario);
                var param11 = new MySqlParameter("_Subtotal", detalleNotaCreditoVenta.Subtotal);
                var param12 = new MySqlParameter("_Total", detalleNotaCreditoVenta.Total);
                var param13 = new MySqlParameter("_PrecioNeto", detalleNotaCreditoVenta.PrecioNeto);
                var param14 = new MySqlParameter("_CostoUnitario", detalleNotaCreditoVenta.CostoUnitario);
                var param15 = new MySqlParameter("_TotalCosto", detalleNotaCreditoVenta.TotalCosto);
                var param16 = new MySqlParameter("_SubtotalDescuento", detalleNotaCreditoVenta.SubtotalDescuento);
                var param17 = new MySqlParameter("_SubtotalIVA", detalleNotaCreditoVenta.SubtotalIVA);
                var param18 = new MySqlParameter("_SubtotalNeto", detalleNotaCreditoVenta.SubtotalNeto);
                var param19 = new MySqlParameter("_Genero", detalleNotaCreditoVenta.Genero);
                var param20 = new MySqlParameter("_CostoSeleccionado", detalleNotaCreditoVenta.CostoSeleccionado);
                var param21 = new MySqlParameter("_GestionarSeries", detalleNotaCreditoVenta.GestionarSeries);
                return servicios.Insert("spDetalleNotaCreditoVentaAgregar", detalleNotaCreditoVenta, param1, param2, param3, param4, param5, param6, param7,
                    param8, param9, param10, param11, param12, param13, param14, param15, param16, param17, param18, param19, param20, param21);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Updates the cost and total of a single line, found by its own detail id. The caller must
        /// compute _Total beforehand, because nothing here derives it from _CostoUnitario.
        /// </summary>
        public void ModificarCostoUnitario(int _DetalleNotaCreditoVentaId, decimal _CostoUnitario, decimal _Total)
        {
            try
            {
                var servicios = new Servicios<Clases.DetalleVenta>();
                var param1 = new MySqlParameter("_DetalleNotaCreditoVentaId", _DetalleNotaCreditoVentaId);
                var param2 = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                var param3 = new MySqlParameter("_Total", _Total);
                servicios.Update("spDetalleNotaCreditoVentaModificarCostoUnitario", param1, param2, param3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }
    }
}
