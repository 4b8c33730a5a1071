/*
 * Data access for the line items of a proforma: each public method runs one MySQL stored procedure
 * through a new Servicios<T> and returns rows, an int from the insert, or nothing. Callers reach
 * the methods through the shared instance from Get. The names given to each MySqlParameter are
 * matched against the procedure's parameters. Changes to returned quantities all go through one
 * private helper, and the decrease path negates the amount. Any failure reaches the caller as
 * BaseDatosException, which is built from the original message alone.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Ixmezo.Entidades;

namespace Ixmezo.Datos.Async.Ventas
{
    /// <summary>
    /// The class holds no fields, so the shared instance keeps no state between calls, and every
    /// call opens its own Servicios object.
    /// </summary>
    public class DetalleProforma
    {
        #region Constructores

        /// <summary>
        /// The constructor is private, so outside code cannot create instances and uses Get
        /// instead.
        /// </summary>
        private DetalleProforma()
        {

        }

        #endregion

        /// <summary>
        /// Returns the instance held by Singleton&lt;DetalleProforma&gt;, so every caller shares
        /// the same object.
        /// </summary>
        public static DetalleProforma Get()
        {
            return Singleton<DetalleProforma>.Instancia;
        }

        /// <summary>
        /// Reads the line items of one proforma as Clases.DetalleProforma rows, which is a
        /// different type from the Entidades.DetalleProforma rows returned by ConsultarPorProducto.
        /// </summary>
        public List<Clases.DetalleProforma> Consultar(int _ProformaId)
        {
            try
            {
                var _Servicio = new Servicios<Clases.DetalleProforma>();

                // The string "_ProformaId" must match the parameter name declared by
                // spDetalleProformaConsultar, or the procedure will not receive the value.
                var _parametro1 = new MySqlParameter("_ProformaId", _ProformaId);

                return _Servicio.Select(
                    "spDetalleProformaConsultar",
                    _parametro1);
            }
            catch (Exception ex)
            {
                // Only ex.Message is passed on, so the new exception does not carry the original
                // exception type or its stack trace.
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Narrows the query to the lines of one proforma that hold a given product, passing both
        /// ids as parameters.
        /// </summary>
        public List<Entidades.DetalleProforma> ConsultarPorProducto(int _ProformaId, int _ProductoId)
        {
            try
            {
                var _Servicio = new Servicios<Entidades.DetalleProforma>();

                var _parametro1 = new MySqlParameter("_ProformaId", _ProformaId);
                var _parametro2 = new MySqlParameter("_ProductoId", _ProductoId);

                return _Servicio.Select(
                    "spDetalleProformaConsultarPorProducto",
                    _parametro1,
                    _parametro2);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }        

        /// <summary>
        /// Inserts one line item and returns the int produced by Servicios.Insert, which also
        /// receives the entity object itself along with the parameters.
        /// </summary>
        public int Agregar(Entidades.DetalleProforma detalleProforma)
        {
            try
            {
                var _Servicio = new Servicios<Entidades.DetalleProforma>();

                // Each of the 31 parameters copies one property of the entity under the name
                // spDetalleProformaAgregar expects. The totals, taxes and discounts are sent
                // exactly as already stored on the entity, and nothing is computed here.
                var _parametro1 = new MySqlParameter("_ProformaId", detalleProforma.ProformaId);
                var _parametro2 = new MySqlParameter("_ProductoId", detalleProforma.ProductoId);
                var _parametro3 = new MySqlParameter("_UnidadMedidaId", detalleProforma.UnidadMedidaId);
                var _parametro4 = new MySqlParameter("_ImpuestoValorAgregadoId", detalleProforma.ImpuestoValorAgregadoId);
                var _parametro5 = new MySqlParameter("_Cantidad", detalleProforma.Cantidad);
                var _parametro6 = new MySqlParameter("_PrecioUnitario", detalleProforma.PrecioUnitario);
                var _parametro7 = new MySqlParameter("_PorcentajeDescuento", detalleProforma.PorcentajeDescuento);
                var _parametro8 = new MySqlParameter("_DescuentoUnitario", detalleProforma.DescuentoUnitario);
                var _parametro9 = new MySqlParameter("_PorcentajeIVA", detalleProforma.PorcentajeIVA);
                var _parametro10 = new MySqlParameter("_IVAUnitario", detalleProforma.IVAUnitario);
                var _parametro11 = new MySqlParameter("_Subtotal", detalleProforma.Subtotal);
                var _parametro12 = new MySqlParameter("_Total", detalleProforma.Total);
                var _parametro13 = new MySqlParameter("_PrecioNeto", detalleProforma.PrecioNeto);
                var _parametro14 = new MySqlParameter("_NumeroBultos", detalleProforma.NumeroBultos);
                var _parametro15 = new MySqlParameter("_UnidadesBulto", detalleProforma.UnidadesBulto);
                var _parametro16 = new MySqlParameter("_UnidadesAdicionalesBulto", detalleProforma.UnidadesAdicionalesBulto);
                var _parametro17 = new MySqlParameter("_CostoUnitario", detalleProforma.CostoUnitario);
                var _parametro18 = new MySqlParameter("_SubtotalDescuento", detalleProforma.SubtotalDescuento);
                var _parametro19 = new MySqlParameter("_SubtotalIVA", detalleProforma.SubtotalIVA);
                var _parametro20 = new MySqlParameter("_SubtotalNeto", detalleProforma.SubtotalNeto);
                var _parametro21 = new MySqlParameter("_PrecioVenta", detalleProforma.PrecioVenta);
                var _parametro22 = new MySqlParameter("_DescuentoUnitarioPrecioVenta", detalleProforma.DescuentoUnitarioPrecioVenta);
                var _parametro23 = new MySqlParameter("_SubtotalPrecioVenta", detalleProforma.SubtotalPrecioVenta);
                var _parametro24 = new MySqlParameter("_SubtotalDescuentoPrecioVenta", detalleProforma.SubtotalDescuentoPrecioVenta);
                var _parametro25 = new MySqlParameter("_Genero", detalleProforma.Genero);
                var _parametro26 = new MySqlParameter("_CostoSeleccionado", detalleProforma.CostoSeleccionado);
                var _parametro27 = new MySqlParameter("_GestionarSeries", detalleProforma.GestionarSeries);
                var _parametro28 = new MySqlParameter("_FacturarSinStock", detalleProforma.FacturarSinStock);
                var _parametro29 = new MySqlParameter("_GestionarStockGlobal", detalleProforma.GestionarStockGlobal);
                var _parametro30 = new MySqlParameter("_PermitirFraccionUnidad", detalleProforma.PermitirFraccionUnidad);
                var _parametro31 = new MySqlParameter("_PermitirFraccionBulto", detalleProforma.PermitirFraccionBulto);

                // If a column is added to the procedure, a matching parameter must be built above
                // and added to this argument list.
                return _Servicio.Insert(
                    "spDetalleProformaAgregar",
                    detalleProforma,
                    _parametro1,
                    _parametro2,
                    _parametro3,
                    _parametro4,
                    _parametro5,
                    _parametro6,
                    _parametro7,
                    _parametro8,
                    _parametro9,
                    _parametro10,
                    _parametro11,
                    _parametro12,
                    _parametro13,
                    _parametro14,
                    _parametro15,
                    _parametro16,
                    _parametro17,
                    _parametro18,
                    _parametro19,
                    _parametro20,
                    _parametro21,
                    _parametro22,
                    _parametro23,
                    _parametro24,
                    _parametro25,
                    _parametro26,
                    _parametro27,
                    _parametro28,
                    _parametro29,
                    _parametro30,
                    _parametro31);

            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Only the proforma id is sent, so the procedure receives no product or line key to narrow
        /// the delete.
        /// </summary>
        public void Eliminar(int _ProformaId)
        {
            try
            {
                var _Servicio = new Servicios<Clases.DetalleProforma>();

                var _parametro1 = new MySqlParameter("_ProformaId", _ProformaId);

                _Servicio.Execute("spDetalleProformaEliminar", _parametro1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// This is the single shared path for both directions of the returned-quantity change. The
        /// procedure receives a signed amount, and its sign decides whether the count goes up or
        /// down.
        /// </summary>
        private static void ModificarCantidadDevueltas(int _ProformaId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                var _Servicio = new Servicios<Clases.DetalleProforma>();

                var _parametro1 = new MySqlParameter("_ProformaId", _ProformaId);
                var _parametro2 = new MySqlParameter("_ProductoId", _ProductoId);
                var _parametro3 = new MySqlParameter("_Cantidad", _Cantidad);

                _Servicio.Execute("spDetalleProformaModificarCantidadDevueltas", _parametro1, _parametro2, _parametro3);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        /// <summary>
        /// Passes _Cantidad through unchanged. No sign check is made, so a negative amount reaches
        /// the procedure as a negative value.
        /// </summary>
        public void AumentarCantidadDevueltas(int _ProformaId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // A BaseDatosException thrown by the helper is caught again below and wrapped once
                // more with the same message.
                ModificarCantidadDevueltas(_ProformaId, _ProductoId, _Cantidad);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }

        public void DisminuirCantidadDevueltas(int _ProformaId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // Negates the amount before the shared call. For example, a _Cantidad of 2.5 is
                // sent as -2.5, and a negative input such as -2.5 is sent as 2.5.
                ModificarCantidadDevueltas(_ProformaId, _ProductoId, _Cantidad * -1);
            }
            catch (Exception ex)
            {
                throw new BaseDatosException(ex.Message);
            }
        }       
    }
}
