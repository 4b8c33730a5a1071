/*
 * Reads and writes purchase detail lines through stored procedures. Each data method packs its
 * arguments into MySqlParameter objects and hands them, with a procedure name, to a new
 * Servicios<T> made for that call. Select returns a typed row list, Update runs a change with no
 * result, and Insert returns an int. The one scalar query instead goes to
 * BaseDatos.Get().ExecuteScalarDecimal. The class keeps no fields, so calls share no state and
 * need no set order. Every data method catches any exception and rethrows it as BaseDatosException
 * carrying the original message, so callers handle a single exception type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixmezo.Clases;
using MySql.Data.MySqlClient;
using Ixmezo.Utilitarios;
using Detalle = Ixmezo.Entidades.DetalleCompra;

namespace Ixmezo.Datos.Compras
{
    /// <summary>
    /// Inside this class the bare name DetalleCompra means the class itself, so the row types are
    /// written as Clases.DetalleCompra, Ixmezo.Entidades.DetalleCompra, or through the Detalle
    /// alias.
    /// </summary>
    public class DetalleCompra
    {
        /// <summary>
        /// Private, so code outside the class cannot write new DetalleCompra(); callers go through
        /// Get instead.
        /// </summary>
        private DetalleCompra() { }

        /// <summary>
        /// Only forwards Singleton&lt;DetalleCompra&gt;.Instancia, so a typical call reads
        /// DetalleCompra.Get().Consultar(5).
        /// </summary>
        public static DetalleCompra Get() { return Singleton<DetalleCompra>.Instancia; }

        #region Consultas

        /// <summary>
        /// Consulta el detalle de un registro de compra
        /// </summary>
        public List<Clases.DetalleCompra> Consultar(int _CompraId)
        {
            // A failure while building the parameter or running the procedure lands in the catch
            // below. It comes back as a BaseDatosException that carries only the message text, not
            // the original exception type.
            try
            {
                // Rows fill Clases.DetalleCompra, not the Entidades type used by the product
                // queries further down, so the lists from the two groups are not interchangeable.
                Servicios<Clases.DetalleCompra> servicios = new Servicios<Clases.DetalleCompra>();
                MySqlParameter parCompraId = new MySqlParameter("_CompraId", _CompraId);
                // Returns a list, not a single object, for one purchase id. A purchase with three
                // stored lines would come back as a three-item list.
                return servicios.Select("spDetalleCompraConsultar", parCompraId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de las últimas compras de un registro de producto ordenado por FECHA DESCENDENTE
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCompra> ConsultarCostoUltimaCompraProducto(int _ProductoId)
        {
            try
            {
                // Uses the fully written Ixmezo.Entidades.DetalleCompra, which is the same type as
                // the Detalle alias.
                Servicios<Ixmezo.Entidades.DetalleCompra> servicios = new Servicios<Ixmezo.Entidades.DetalleCompra>();
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                // Returns a list rather than one cost value. If, as the summary states, rows
                // arrive newest first, a caller wanting the last cost reads item 0. That caller
                // must first check for an empty list, because indexing an empty List throws
                // ArgumentOutOfRangeException.
                return servicios.Select("spDetalleCompraConsultarCostoUltimaCompraProducto", parProductoId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de las compras registradas en las que se estableció una FECHA DE CADUCIDAD
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCompra> ConsultarFechaCaducidad(int _ProductoId)
        {
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCompra> servicios = new Servicios<Ixmezo.Entidades.DetalleCompra>();
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                // Only the product id is sent. Which lines count as having a caducity date is
                // decided inside spDetalleCompraConsultarFechaCaducidad, not in this method.
                return servicios.Select("spDetalleCompraConsultarFechaCaducidad", parProductoId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de un registro de compra
        /// </summary>
        public List<Clases.DetalleCompra> ConsultarId(int _DetalleCompraId)
        {
            try
            {
                // The argument is a line id, yet the result is a list like Consultar. A caller
                // that wants the one line takes the first item and has to handle an empty list.
                Servicios<Clases.DetalleCompra> servicios = new Servicios<Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_CompraId", _DetalleCompraId);
                return servicios.Select("spDetalleCompraConsultarId", parDetalleCompraId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de un registro de producto ordenado por FECHA DESCENDENTE, desde la última hasta el primero
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCompra> ConsultarRegistrosPorProducto(int _ProductoId, int _Limit)
        {
            // This overload is picked when the second argument is an int. For example, (7, 10)
            // sends 7 and then 10 to spDetalleCompraConsultarRegistrosPorProducto. Passing a
            // DateTime instead picks the overload further down, which calls a different procedure.
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCompra> servicios = new Servicios<Ixmezo.Entidades.DetalleCompra>();
                MySqlParameter parProductoId = new MySqlParameter("_CompraId", _ProductoId);
                MySqlParameter parLimit = new MySqlParameter("_CompraId", _Limit);
                return servicios.Select("spDetalleCompraConsultarRegistrosPorProducto", parProductoId, parLimit);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de las compras excluidas de la transformación de productos de un documento y ejercicio
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCompra> ConsultarExcluidasTransformacionProducto(int _DocumentoId, int _Ejercicio)
        {
            try
            {
                // Paired with ConsultarIncluidasTransformacionProducto. Both take the same two
                // ints and return the same row type; only the procedure name tells excluded lines
                // from included ones.
                Servicios<Ixmezo.Entidades.DetalleCompra> servicios = new Servicios<Ixmezo.Entidades.DetalleCompra>();
                MySqlParameter parDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter parEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                // Document id goes first and _Ejercicio second. Both are int, so swapping them at
                // a call site still compiles and simply asks for other data.
                return servicios.Select("spDetalleCompraExcluidasTransformacionProducto", parDocumentoId, parEjercicio);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de las compras incluidas en la transformación de productos de un documento y ejercicio
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCompra> ConsultarIncluidasTransformacionProducto(int _DocumentoId, int _Ejercicio)
        {
            try
            {
                // Same arguments and row type as the excluded query above. A change to the
                // parameter list has to be made in both methods to keep them aligned.
                Servicios<Ixmezo.Entidades.DetalleCompra> servicios = new Servicios<Ixmezo.Entidades.DetalleCompra>();
                MySqlParameter parDocumentoId = new MySqlParameter("_DocumentoId", _DocumentoId);
                MySqlParameter parEjercicio = new MySqlParameter("_Ejercicio", _Ejercicio);
                return servicios.Select("spDetalleCompraIncluidasTransformacionProducto", parDocumentoId, parEjercicio);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de un registro de producto ordenado por FECHA DESCENDENTE, desde la última compra hasta la primera
        /// </summary>
        public List<Ixmezo.Entidades.DetalleCompra> ConsultarRegistrosPorProducto(int _ProductoId, DateTime _Fecha)
        {
            // Chosen when the second argument is a DateTime. It names a separate …PorFecha
            // procedure, so it is a different query from the int overload, not the same query with
            // another filter value.
            try
            {
                Servicios<Ixmezo.Entidades.DetalleCompra> servicios = new Servicios<Ixmezo.Entidades.DetalleCompra>();
                MySqlParameter parProductoId = new MySqlParameter("_CompraId", _ProductoId);
                MySqlParameter parFecha = new MySqlParameter("_CompraId", _Fecha);
                // Rows are Entidades.DetalleCompra, as in the int overload, so callers can handle
                // both results the same way.
                return servicios.Select("spDetalleCompraConsultarRegistrosPorProductoPorFecha", parProductoId, parFecha);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de un registro de producto ordenado por FECHA DESCENDENTE, desde la última compra hasta la primera
        /// </summary>
        public List<RegistrosPorProducto> ConsultarRegistrosPorProducto(int _BodegaId, int _ProductoId, DateTime _Fecha)
        {
            // This three-argument overload puts the warehouse id first. It returns
            // RegistrosPorProducto rows instead of detail lines, so its result has a different
            // shape from the two overloads above.
            try
            {
                Servicios<Ixmezo.Clases.RegistrosPorProducto> servicios = new Servicios<Ixmezo.Clases.RegistrosPorProducto>();
                MySqlParameter parBodegaId = new MySqlParameter("_CompraId", _BodegaId);
                MySqlParameter parProductoId = new MySqlParameter("_CompraId", _ProductoId);
                MySqlParameter parFecha = new MySqlParameter("_CompraId", _Fecha);
                // _BodegaId and _ProductoId are both int. A caller that swaps them still compiles
                // and queries another warehouse and product without any error.
                return servicios.Select("spDetalleCompraConsultarRegistrosPorBodegaPorProductoPorFecha", parBodegaId, parProductoId, parFecha);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta la sumatoria de las cantidades de un detalle de materiales por orden de producción
        /// </summary>
        public decimal ConsultarCantidadOptimaPorOrdenProduccion(int _OrdenProduccionId)
        {
            try
            {
                Ixmezo.Datos.Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Ixmezo.Datos.Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySql.Data.MySqlClient.MySqlParameter parOrdenProduccionId = new MySql.Data.MySqlClient.MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // Returns one decimal from BaseDatos.Get().ExecuteScalarDecimal rather than a row
                // list from Servicios.Select. What comes back for an order with no material lines
                // is whatever ExecuteScalarDecimal yields for that case.
                return Ixmezo.Datos.BaseDatos.Get().ExecuteScalarDecimal("spDetalleCompraConsultarCantidadOptimaPorOrdenProduccion", parOrdenProduccionId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(int _OrdenProduccionId)
        {
            try
            {
                // The one-argument form. It, and every other list-returning production-order query
                // here, fills DetalleMaterialesOrdenProduccion.
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionInventario", parOrdenProduccionId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(int _OrdenProduccionId, int _TerceroId)
        {
            try
            {
                // The two-argument form adds _TerceroId and switches to the …PorTercero…
                // procedure. Overload resolution picks it whenever a second int follows the order
                // id.
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter parTerceroId = new MySqlParameter("_OrdenProduccionId", _TerceroId);
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionPorTerceroInventario", parOrdenProduccionId, parTerceroId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventario(int _OrdenProduccionId, int _TerceroId, string _NumeroReferencia)
        {
            try
            {
                // The three-argument form adds the string _NumeroReferencia and calls the …PorRef…
                // procedure. The tercero id is still sent, as the second value.
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter parTerceroId = new MySqlParameter("_OrdenProduccionId", _TerceroId);
                MySqlParameter parNumeroReferencia = new MySqlParameter("_OrdenProduccionId", _NumeroReferencia);
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionPorRefInventario", parOrdenProduccionId, parTerceroId, parNumeroReferencia);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventarioPorCosto(int _OrdenProduccionId, decimal _CostoUnitario)
        {
            try
            {
                // The second value is the decimal _CostoUnitario. C# has no implicit
                // double-to-decimal conversion, so a caller holding a double cost must cast it
                // before calling.
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                MySqlParameter parCostoUnitario = new MySqlParameter("_CostoUnitario", _CostoUnitario);
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionInventarioPorCosto", parOrdenProduccionId, parCostoUnitario);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionAgrupado(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // This method does no grouping itself; any grouping happens inside the named
                // procedure. The rows still fill DetalleMaterialesOrdenProduccion, so grouped and
                // plain results share a type.
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionAgrupado", parOrdenProduccionId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventarioAgrupado(int _OrdenProduccionId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // Same argument and row type as ConsultarPorOrdenProduccionAgrupado; only the
                // procedure differs. The two can therefore be swapped at a call site with no
                // compile error.
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionInventarioAgrupado", parOrdenProduccionId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionPorFecha(int _OrdenProduccionId, DateTime _FechaDesde, DateTime _FechaHasta)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // The start and end dates are sent as separate values. Nothing here checks that
                // _FechaDesde comes before _FechaHasta, so a reversed pair reaches the procedure
                // unchanged.
                MySqlParameter parFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionPorFecha", parOrdenProduccionId, parFechaDesde, parFechaHasta);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        #endregion

        #region Modificaciones

        /// <summary>
        /// Modifica la cantidad y el costo de un detalle de factura de compra
        /// </summary>
        public void ModificarCantidadCosto(int _DetalleCompraId, decimal _Cantidad, decimal _Costo)
        {
            try
            {
                // Only quantity and cost are sent; no subtotal or total is passed. For amounts to
                // change in the same call, use ModificarCantidadCostoTotal.
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parCantidad = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter parCosto = new MySqlParameter("_Costo", _Costo);
                // Update returns nothing here, so the caller cannot tell from this method whether
                // any row matched _DetalleCompraId.
                servicios.Update("spDetalleCompraModificarCantidadCosto", parDetalleCompraId, parCantidad, parCosto);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Modifica el Producto de un detalle de factura de compra
        /// </summary>
        public void Modificar(int _DetalleCompraId, int _ProductoId)
        {
            // Two ints always land in this overload, which changes the product on a line. The
            // twelve-argument Modificar below is a separate operation that shares the name.
            try
            {
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parProductoId = new MySqlParameter("_Cantidad", _ProductoId);
                servicios.Update("spDetalleCompraModificarProducto", parDetalleCompraId, parProductoId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Modifica la cantidad, el costo y el total de un detalle de factura de compra
        /// </summary>
        public void ModificarCantidadCostoTotal(int _DetalleCompraId, decimal _Cantidad, decimal _Costo, decimal _Subtotal, decimal _SubtotalNeto, decimal _Total)
        {
            try
            {
                // The caller computes all five amounts, and nothing here checks that they agree.
                // Cantidad 4 and Costo 2.5 sent with a Total of 12 are stored as given, not
                // corrected to 10.
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parCantidad = new MySqlParameter("_Cantidad", _Cantidad);
                MySqlParameter parCosto = new MySqlParameter("_Costo", _Costo);
                MySqlParameter parSubtotal = new MySqlParameter("_Subtotal", _Subtotal);
                MySqlParameter parSubtotalNeto = new MySqlParameter("_SubtotalNeto", _SubtotalNeto);
                MySqlParameter parTotal = new MySqlParameter("_Total", _Total);
                // All six values go in one procedure call, so quantity, cost and amounts change
                // together rather than through two separate updates.
                servicios.Update("spDetalleCompraModificarCantidadCostoTotal", parDetalleCompraId, parCantidad, parCosto, parSubtotal, parSubtotalNeto, parTotal);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// A line of a purchase with its quantity, price, cost and amounts as given, the surcharge of its
        /// weighings; the stock line it entered and the purchase's totals follow it.
        /// </summary>
        public void Modificar(int _CompraId, int _DetalleCompraId, decimal _Cantidad, decimal _PrecioUnitario, decimal _CostoUnitario, decimal _PorcentajeDescuento,
            decimal _DescuentoUnitario, decimal _Subtotal, decimal _SubtotalDescuento, decimal _SubtotalNeto, decimal _Total, decimal _Recargo)
        {
            // The purchase id travels first, alongside the line id, so the procedure receives both
            // the line and the purchase it belongs to.
            try
            {
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                // None of the twelve values is derived from another here. The discount percentage
                // and the unit discount, for example, must already match when passed, and _Recargo
                // is sent last.
                servicios.Update("spDetalleCompraModificar", new MySqlParameter("_CompraId", _CompraId), new MySqlParameter("_DetalleCompraId", _DetalleCompraId),
                    new MySqlParameter("_Cantidad", _Cantidad), new MySqlParameter("_PrecioUnitario", _PrecioUnitario), new MySqlParameter("_CostoUnitario", _CostoUnitario),
                    new MySqlParameter("_PorcentajeDescuento", _PorcentajeDescuento), new MySqlParameter("_DescuentoUnitario", _DescuentoUnitario),
                    new MySqlParameter("_Subtotal", _Subtotal), new MySqlParameter("_SubtotalDescuento", _SubtotalDescuento), new MySqlParameter("_SubtotalNeto", _SubtotalNeto),
                    new MySqlParameter("_Total", _Total), new MySqlParameter("_Recargo", _Recargo));
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Modifica la cantidad óptima en un detalle de factura de compra
        /// </summary>
        public void ModificarCantidadOptima(int _DetalleCompraId, decimal _Cantidad)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parCantidad = new MySqlParameter("_Cantidad", _Cantidad);
                // Sends one decimal through its own procedure. Unlike ModificarCantidadCosto, no
                // cost travels with it.
                servicios.Update("spDetalleCompraModificarCantidadOptima", parDetalleCompraId, parCantidad);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Modifica la cantidad en órdenes de producción en que se ha usado este detalle de compra
        /// </summary>
        public void ModificarCantidadOrdenesProduccion(int _DetalleCompraId, decimal _CantidadOrdenesProduccion)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parCantidadOrdenesProduccion = new MySqlParameter("_CantidadOrdenesProduccion", _CantidadOrdenesProduccion);
                // The value is sent as a decimal, so fractional quantities such as 2.75 reach the
                // procedure without rounding on this side.
                servicios.Update("spDetalleCompraModificarCantidadOrdenesProduccion", parDetalleCompraId, parCantidadOrdenesProduccion);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }


        /// <summary>
        /// Modifica el Lote en un detalle de factura de compra
        /// </summary>
        public void ModificarLote(int _DetalleCompraId, string _Lote)
        {
            try
            {
                // ModificarLote and ModificarLoteCompra have the same signature, a line id and a
                // string, and differ only in the procedure. A call site can switch between them
                // without a compile error.
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parLote = new MySqlParameter("_Cantidad", _Lote);
                servicios.Update("spDetalleCompraModificarLote", parDetalleCompraId, parLote);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }


        /// <summary>
        /// Modifica el LoteCompra en un detalle de factura de compra
        /// </summary>
        public void ModificarLoteCompra(int _DetalleCompraId, string _LoteCompra)
        {
            try
            {
                // Writes through spDetalleCompraModificarLoteCompra; the value sent by
                // ModificarLote goes to a different procedure.
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parLoteCompra = new MySqlParameter("_Cantidad", _LoteCompra);
                servicios.Update("spDetalleCompraModificarLoteCompra", parDetalleCompraId, parLoteCompra);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }


        /// <summary>
        /// Modifica la FechaCaducidad en un detalle de factura de compra
        /// </summary>
        public void ModificarFechaCaducidad(int _DetalleCompraId, DateTime _FechaCaducidad)
        {
            try
            {
                // DateTime is a value type, so this method always sends a date and cannot express
                // "no caducity date".
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parFechaCaducidad = new MySqlParameter("_Cantidad", _FechaCaducidad);
                servicios.Update("spDetalleCompraModificarFechaCaducidad", parDetalleCompraId, parFechaCaducidad);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }


        /// <summary>
        /// Modifica la FechaElaboracion en un detalle de factura de compra
        /// </summary>
        public void ModificarFechaElaboracion(int _DetalleCompraId, DateTime _FechaElaboracion)
        {
            try
            {
                // Same shape as ModificarFechaCaducidad: a line id and a DateTime. Nothing here
                // compares the elaboration date with the caducity date.
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parFechaElaboracion = new MySqlParameter("_Cantidad", _FechaElaboracion);
                servicios.Update("spDetalleCompraModificarFechaElaboracion", parDetalleCompraId, parFechaElaboracion);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Writes the discount fields of one Entidades line. Price, discount percentage, unit
        /// discount, discount subtotal and subtotal are read from the object, and the object itself
        /// is also handed to Update.
        /// </summary>
        public void ModificarDescuento(Detalle detalleCompra)
        {
            try
            {
                Servicios<Detalle> servicios = new Servicios<Detalle>();
                // Every value comes from detalleCompra's properties. A null argument throws
                // NullReferenceException on this first property read, and the catch turns it into
                // BaseDatosException.
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", detalleCompra.DetalleCompraId);
                MySqlParameter parPrecioUnitario = new MySqlParameter("_PrecioUnitario", detalleCompra.PrecioUnitario);
                MySqlParameter parPorcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", detalleCompra.PorcentajeDescuento);
                MySqlParameter parDescuentoUnitario = new MySqlParameter("_DescuentoUnitario", detalleCompra.DescuentoUnitario);
                MySqlParameter parSubtotalDescuento = new MySqlParameter("_SubtotalDescuento", detalleCompra.SubtotalDescuento);
                MySqlParameter parSubtotal = new MySqlParameter("_SubtotalDescuento", detalleCompra.Subtotal);
                servicios.Update("spDetalleCompraModificarDescuento", detalleCompra, parDetalleCompraId, parPrecioUnitario, parPorcentajeDescuento, parDescuentoUnitario, parSubtotalDescuento, parSubtotal);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// The overload for a DetalleCompraEdicion object. It names the same
        /// spDetalleCompraModificarDescuento and reads the same property names, and the static type
        /// of the argument picks the overload.
        /// </summary>
        public void ModificarDescuento(DetalleCompraEdicion detalleCompra)
        {
            try
            {
                // Servicios is typed to DetalleCompraEdicion so it matches the object passed to
                // Update.
                Servicios<DetalleCompraEdicion> servicios = new Servicios<DetalleCompraEdicion>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", detalleCompra.DetalleCompraId);
                MySqlParameter parPrecioUnitario = new MySqlParameter("_PrecioUnitario", detalleCompra.PrecioUnitario);
                MySqlParameter parPorcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", detalleCompra.PorcentajeDescuento);
                MySqlParameter parDescuentoUnitario = new MySqlParameter("_DescuentoUnitario", detalleCompra.DescuentoUnitario);
                MySqlParameter parSubtotalDescuento = new MySqlParameter("_SubtotalDescuento", detalleCompra.SubtotalDescuento);
                MySqlParameter parSubtotal = new MySqlParameter("_SubtotalDescuento", detalleCompra.Subtotal);
                servicios.Update("spDetalleCompraModificarDescuento", detalleCompra, parDetalleCompraId, parPrecioUnitario, parPorcentajeDescuento, parDescuentoUnitario, parSubtotalDescuento, parSubtotal);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }
        #endregion


        /// <summary>
        /// Consulta el detalle de materiales de una orden de producción
        /// </summary>
        public List<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> ConsultarPorOrdenProduccionInventarioPorFecha(int _OrdenProduccionId, System.DateTime _FechaDesde, System.DateTime _FechaHasta)
        {
            try
            {
                // Same three arguments and row type as ConsultarPorOrdenProduccionPorFecha; only
                // the procedure name differs.
                Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion> servicios = new Servicios<Ixmezo.Clases.DetalleMaterialesOrdenProduccion>();
                MySqlParameter parOrdenProduccionId = new MySqlParameter("_OrdenProduccionId", _OrdenProduccionId);
                // System.DateTime in this signature is the same type as the plain DateTime used
                // elsewhere, so the qualification changes nothing.
                MySqlParameter parFechaDesde = new MySqlParameter("_FechaDesde", _FechaDesde);
                MySqlParameter parFechaHasta = new MySqlParameter("_FechaHasta", _FechaHasta);
                return servicios.Select("spDetalleCompraConsultarPorOrdenProduccionInventarioPorFecha", parOrdenProduccionId, parFechaDesde, parFechaHasta);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Consulta el detalle de un registro de compra
        /// </summary>
        public List<Detalle> ConsultarPorProducto(int _CompraId, int _ProductoId)
        {
            try
            {
                // Rows use the Entidades type through the Detalle alias. The result is a list, so
                // a caller must not assume a purchase holds exactly one line per product.
                Servicios<Detalle> servicios = new Servicios<Detalle>();
                MySqlParameter parCompraId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                return servicios.Select("spDetalleCompraConsultarPorProducto", parCompraId, parProductoId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        #region Eliminaciones

        /// <summary>
        /// Elimina el detalle de un registro de compra
        /// </summary>
        public void Eliminar(int _CompraId)
        {
            // Takes the purchase id, not a line id, so the procedure acts on the detail of the
            // whole purchase. This class offers no delete for a single line.
            try
            {
                Servicios<Clases.DetalleCompra> servicios = new Servicios<Clases.DetalleCompra>();
                MySqlParameter parCompraId = new MySqlParameter("_CompraId", _CompraId);
                // The delete runs through Servicios.Update, the same call the modifications use,
                // because no rows come back.
                servicios.Update("spDetalleCompraEliminar", parCompraId);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Modifica la cantidad devuelta de un detalle de factura de compra
        /// </summary>
        /// <param name="_CompraId">Id de la factura de compra a la que pertenece el detalle</param>
        /// <param name="_ProductoId">Id del producto que se desea modificar la cantidad devuelta</param>
        /// <param name="_Cantidad">Nueva cantidad devuelta</param>
        public void ModificarCantidadDevueltas(int _CompraId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // Keyed by purchase id and product id instead of a line id.
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parCompraId = new MySqlParameter("_CompraId", _CompraId);
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter parCantidad = new MySqlParameter("_Cantidad", _Cantidad);
                // Both AumentarCantidadDevueltas and DisminuirCantidadDevueltas end in this call;
                // they differ only in the sign of _Cantidad.
                servicios.Update("spDetalleCompraModificarCantidadDevueltas", parCompraId, parProductoId, parCantidad);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Modifica los valores de retención en la fuente en un detalle de la compra
        /// </summary>
        public void ModificarValoresRetencionRenta(int _DetalleCompraId, decimal _PorcentajeRetencionRenta, decimal _ValorRetencionRenta)
        {
            try
            {
                // The percentage and the withheld value are both supplied by the caller. The value
                // is not computed from the percentage here, so the two must already match.
                Servicios<Ixmezo.Clases.DetalleCompra> servicios = new Servicios<Ixmezo.Clases.DetalleCompra>();
                MySqlParameter parDetalleCompraId = new MySqlParameter("_DetalleCompraId", _DetalleCompraId);
                MySqlParameter parPorcentajeRetencionRenta = new MySqlParameter("_PorcentajeRetencionRenta", _PorcentajeRetencionRenta);
                MySqlParameter parValorRetencionRenta = new MySqlParameter("_ValorRetencionRenta", _ValorRetencionRenta);
                servicios.Update("spDetalleCompraModificarValoresRetencionRenta", parDetalleCompraId, parPorcentajeRetencionRenta, parValorRetencionRenta);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Aumenta la cantidad devuelta de un detalle de compra
        /// </summary>
        public void AumentarCantidadDevueltas(int _CompraId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // Passes _Cantidad unchanged. A BaseDatosException thrown by
                // ModificarCantidadDevueltas is caught here and wrapped in a second
                // BaseDatosException with the same message.
                ModificarCantidadDevueltas(_CompraId, _ProductoId, _Cantidad);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        /// <summary>
        /// Disminuye la cantidad devuelta de un detalle de compra
        /// </summary>
        public void DisminuirCantidadDevueltas(int _CompraId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // Negates the amount before the shared call: 3 becomes -3, and a caller passing -3
                // here sends +3.
                ModificarCantidadDevueltas(_CompraId, _ProductoId, _Cantidad * -1);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        #endregion

        /// <summary>
        /// Modifica los datos de bultos de un detalle de factura de compra
        /// </summary>
        public void ModificarDatosBultos(Ixmezo.Entidades.DetalleCompra detalleCompra)
        {
            // Reads the line id and four bulto values from the entity and sends them in this
            // order: line id, CantidadBultos, UnidadesBulto, UnidadesAdicionalesBulto, CostoBulto.
            try
            {
                Servicios<Ixmezo.Clases.DetalleVenta> servicios = new Servicios<Ixmezo.Clases.DetalleVenta>();
                MySqlParameter parDetalleVentaId = new MySqlParameter("_DetalleOtrosEgresosId", detalleCompra.DetalleCompraId);
                MySqlParameter parCantidad = new MySqlParameter("_CostoUnitario", detalleCompra.CantidadBultos);
                MySqlParameter parCosto = new MySqlParameter("_Total", detalleCompra.UnidadesBulto);
                MySqlParameter parUnidadesAdicionalesBulto = new MySqlParameter("_Total", detalleCompra.UnidadesAdicionalesBulto);
                MySqlParameter parCostoBulto = new MySqlParameter("_Total", detalleCompra.CostoBulto);
                servicios.Update("spDetalleCompraModificarDatosBultos", parDetalleVentaId, parCantidad, parCosto, parUnidadesAdicionalesBulto, parCostoBulto);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }

        #region Insertar

        /// <summary>
        /// Agrega un registro de detalle de compra a la base de datos retornando su Id
        /// </summary>
        public int Agregar(Detalle detalleCompra)
        {
            // Builds nineteen parameters from the entity's properties and returns the int from
            // Servicios.Insert, which the summary describes as the new line's id.
            try
            {
                Servicios<Detalle> servicios = new Servicios<Detalle>();
                // Every amount is read as already computed on detalleCompra and none is
                // recalculated. A line with Cantidad 5 and CostoUnitario 4 is stored with whatever
                // Total the object holds, not necessarily 20.
                MySqlParameter parCompraId = new MySqlParameter("_CompraId", detalleCompra.CompraId);
                MySqlParameter parUnidadMedidaId = new MySqlParameter("_UnidadMedidaId", detalleCompra.UnidadMedidaId);
                MySqlParameter parProductoId = new MySqlParameter("_ProductoId", detalleCompra.ProductoId);
                MySqlParameter parConceptoRetencionImpuestoRentaId = new MySqlParameter("_ConceptoRetencionImpuestoRentaId", detalleCompra.ConceptoRetencionImpuestoRentaId);
                MySqlParameter parImpuestoValorAgregadoId = new MySqlParameter("_ImpuestoValorAgregadoId", detalleCompra.ImpuestoValorAgregadoId);
                MySqlParameter parCantidad = new MySqlParameter("_Cantidad", detalleCompra.Cantidad);
                MySqlParameter parTotal = new MySqlParameter("_Total", detalleCompra.Total);
                MySqlParameter parCostoUnitario = new MySqlParameter("_CostoUnitario", detalleCompra.CostoUnitario);
                MySqlParameter parPrecioUnitario = new MySqlParameter("_PrecioUnitario", detalleCompra.PrecioUnitario);
                MySqlParameter parPorcentajeIVA = new MySqlParameter("_PorcentajeIVA", detalleCompra.PorcentajeIVA);
                MySqlParameter parIVAUnitario = new MySqlParameter("_IVAUnitario", detalleCompra.IVAUnitario);
                MySqlParameter parPorcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", detalleCompra.PorcentajeDescuento);
                MySqlParameter parDescuentoUnitario = new MySqlParameter("_DescuentoUnitario", detalleCompra.DescuentoUnitario);
                MySqlParameter parSubtotalIVA = new MySqlParameter("_SubtotalIVA", detalleCompra.SubtotalIVA);
                MySqlParameter parSubtotalDescuento = new MySqlParameter("_SubtotalDescuento", detalleCompra.SubtotalDescuento);
                MySqlParameter parSubtotal = new MySqlParameter("_Subtotal", detalleCompra.Subtotal);
                MySqlParameter parSubtotalNeto = new MySqlParameter("_SubtotalNeto", detalleCompra.SubtotalNeto);
                MySqlParameter parGenero = new MySqlParameter("_Genero", detalleCompra.Genero);
                MySqlParameter parGestionarSeries = new MySqlParameter("_GestionarSeries", detalleCompra.GestionarSeries);
                // A null detalleCompra fails on the first property read above and surfaces as
                // BaseDatosException. On success, the returned int is the id that update methods
                // such as ModificarCantidadCosto take as _DetalleCompraId.
                return servicios.Insert("spDetalleCompraAgregar", detalleCompra, parCompraId, parUnidadMedidaId, parProductoId, parConceptoRetencionImpuestoRentaId, parImpuestoValorAgregadoId, parCantidad, parTotal, parCostoUnitario, parPrecioUnitario, parPorcentajeIVA, parIVAUnitario, parPorcentajeDescuento,
                    parDescuentoUnitario, parSubtotalIVA, parSubtotalDescuento, parSubtotal, parSubtotalNeto, parGenero, parGestionarSeries);
            }
            catch (Exception Ex) { throw new BaseDatosException(Ex.Message); }
        }
        #endregion
    }
}
