/*
 * Persists order lines. It reads the lines of an order, reads the line for one product within an
 * order, and inserts a line with its full set of price, discount, tax, packing and stock-handling
 * fields. It also deletes by order and adjusts a returned-quantity count. Two line types are in
 * play: Ixmezo.Clases.DetallePedido for the plain read and Entidades.DetallePedido for the product
 * lookup and the insert. Raising and lowering the returned count share one private procedure call,
 * and lowering is done by negating the quantity. Database errors reach callers as
 * BaseDatosException holding the original message.
 */
namespace Ixmezo.Datos.Async.Pedidos
{
    using Ixmezo.Clases;
    using System;
    using System.Collections.Generic;
    using MySql.Data.MySqlClient;
    using Ixmezo.Entidades;

    public class DetallePedido
    {
        /// <summary>
        /// The private constructor keeps outside code from calling new, so instances come through
        /// Get.
        /// </summary>
        private DetallePedido() { }

        public static DetallePedido Get()
        {
            return Singleton<DetallePedido>.Instancia;
        }

        /// <summary>
        /// Returns Ixmezo.Clases.DetallePedido, whereas ConsultarPorProducto and Agregar use
        /// Entidades.DetallePedido; both names are written out in full because both namespaces are
        /// imported and the bare name would clash with this class.
        /// </summary>
        public List<Ixmezo.Clases.DetallePedido> Consultar(int _PedidoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetallePedido> servicios = new Servicios<Ixmezo.Clases.DetallePedido>();
                MySqlParameter PedidoId = new MySqlParameter("_PedidoId", _PedidoId);
                return servicios.Select("spDetallePedidoConsultar", PedidoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Filters on both the order id and the product id, yet the result is still a list.
        /// </summary>
        public List<Entidades.DetallePedido> ConsultarPorProducto(int _PedidoId, int _ProductoId)
        {
            try
            {
                Servicios<Entidades.DetallePedido> servicios = new Servicios<Entidades.DetallePedido>();
                MySqlParameter PedidoId = new MySqlParameter("_PedidoId", _PedidoId);
                MySqlParameter ProductoId = new MySqlParameter("_ProductoId", _ProductoId);
                return servicios.Select("spDetallePedidoConsultarPorProducto", PedidoId, ProductoId);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Every figure on the line is sent exactly as the entity holds it. Nothing here derives
        /// Subtotal, Total, IVA or discount values from Cantidad and PrecioUnitario, so they must
        /// already agree when this is called.
        /// </summary>
        public int Agregar(Entidades.DetallePedido detallePedido)
        {
            try
            {
                Servicios<Entidades.DetallePedido> servicios = new Servicios<Entidades.DetallePedido>();
                // Builds one parameter per property, 31 in all, and passes them to Insert in the
                // order they are built. Adding a column means adding both a parameter here and its
                // place in the Insert argument list.
                MySqlParameter _PedidoId = new MySqlParameter("_PedidoId", detallePedido.PedidoId);
                MySqlParameter _ProductoId = new MySqlParameter("_ProductoId", detallePedido.ProductoId);
                MySqlParameter _UnidadMedidaId = new MySqlParameter("_UnidadMedidaId", detallePedido.UnidadMedidaId);
                MySqlParameter _ImpuestoValorAgregadoId = new MySqlParameter("_ImpuestoValorAgregadoId", detallePedido.ImpuestoValorAgregadoId);
                MySqlParameter _Cantidad = new MySqlParameter("_Cantidad", detallePedido.Cantidad);
                MySqlParameter _PrecioUnitario = new MySqlParameter("_PrecioUnitario", detallePedido.PrecioUnitario);
                MySqlParameter _PorcentajeDescuento = new MySqlParameter("_PorcentajeDescuento", detallePedido.PorcentajeDescuento);
                MySqlParameter _DescuentoUnitario = new MySqlParameter("_DescuentoUnitario", detallePedido.DescuentoUnitario);
                MySqlParameter _PorcentajeIVA = new MySqlParameter("_PorcentajeIVA", detallePedido.PorcentajeIVA);
                MySqlParameter _IVAUnitario = new MySqlParameter("_IVAUnitario", detallePedido.IVAUnitario);
                MySqlParameter _Subtotal = new MySqlParameter("_Subtotal", detallePedido.Subtotal);
                MySqlParameter _Total = new MySqlParameter("_Total", detallePedido.Total);
                MySqlParameter _PrecioNeto = new MySqlParameter("_PrecioNeto", detallePedido.PrecioNeto);
                MySqlParameter _NumeroBultos = new MySqlParameter("_NumeroBultos", detallePedido.NumeroBultos);
                MySqlParameter _UnidadesBulto = new MySqlParameter("_UnidadesBulto", detallePedido.UnidadesBulto);
                MySqlParameter _UnidadesAdicionalesBulto = new MySqlParameter("_UnidadesAdicionalesBulto", detallePedido.UnidadesAdicionalesBulto);
                MySqlParameter _CostoUnitario = new MySqlParameter("_CostoUnitario", detallePedido.CostoUnitario);
                MySqlParameter _SubtotalDescuento = new MySqlParameter("_SubtotalDescuento", detallePedido.SubtotalDescuento);
                MySqlParameter _SubtotalIVA = new MySqlParameter("_SubtotalIVA", detallePedido.SubtotalIVA);
                MySqlParameter _SubtotalNeto = new MySqlParameter("_SubtotalNeto", detallePedido.SubtotalNeto);
                // The (object) casts make the compiler choose the MySqlParameter constructor that
                // takes a value, not the overload that takes a MySqlDbType.
                MySqlParameter _PrecioVenta = new MySqlParameter("_PrecioVenta", (object)detallePedido.PrecioVenta);
                MySqlParameter _DescuentoUnitarioPrecioVenta = new MySqlParameter("_DescuentoUnitarioPrecioVenta", (object)detallePedido.DescuentoUnitarioPrecioVenta);
                MySqlParameter _SubtotalPrecioVenta = new MySqlParameter("_SubtotalPrecioVenta", (object)detallePedido.SubtotalPrecioVenta);
                MySqlParameter _SubtotalDescuentoPrecioVenta = new MySqlParameter("_SubtotalDescuentoPrecioVenta", (object)detallePedido.SubtotalDescuentoPrecioVenta);
                MySqlParameter _Genero = new MySqlParameter("_Genero", (object)detallePedido.Genero);
                MySqlParameter _CostoSeleccionado = new MySqlParameter("_CostoSeleccionado", detallePedido.CostoSeleccionado);
                MySqlParameter _GestionarSeries = new MySqlParameter("_GestionarSeries", detallePedido.GestionarSeries);
                MySqlParameter _FacturarSinStock = new MySqlParameter("_FacturarSinStock", detallePedido.FacturarSinStock);
                MySqlParameter _GestionarStockGlobal = new MySqlParameter("_GestionarStockGlobal", detallePedido.GestionarStockGlobal);
                MySqlParameter _PermitirFraccionUnidad = new MySqlParameter("_PermitirFraccionUnidad", detallePedido.PermitirFraccionUnidad);
                MySqlParameter _PermitirFraccionBulto = new MySqlParameter("_PermitirFraccionBulto", detallePedido.PermitirFraccionBulto);
                // Insert receives the entity as well as all the parameters, and its int result is
                // returned unchanged.
                return servicios.Insert("spDetallePedidoAgregar", detallePedido, _PedidoId, _ProductoId, _UnidadMedidaId, _ImpuestoValorAgregadoId, _Cantidad, _PrecioUnitario, _PorcentajeDescuento, _DescuentoUnitario, _PorcentajeIVA, _IVAUnitario, _Subtotal, _Total, _PrecioNeto, _NumeroBultos, _UnidadesBulto, _UnidadesAdicionalesBulto, _CostoUnitario, _SubtotalDescuento, _SubtotalIVA, _SubtotalNeto, _PrecioVenta, _DescuentoUnitarioPrecioVenta, _SubtotalPrecioVenta, _SubtotalDescuentoPrecioVenta, _Genero, _CostoSeleccionado, _GestionarSeries, _FacturarSinStock, _GestionarStockGlobal, _PermitirFraccionUnidad, _PermitirFraccionBulto);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Takes the order id, the same key Consultar uses, rather than the id of a single line.
        /// </summary>
        public void Eliminar(int _PedidoId)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetallePedido> servicios = new Servicios<Ixmezo.Clases.DetallePedido>();
                MySqlParameter _PedidoIdvar = new MySqlParameter("_PedidoId", _PedidoId);
                servicios.Execute("spDetallePedidoEliminar", _PedidoIdvar);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        /// <summary>
        /// Shared by AumentarCantidadDevueltas and DisminuirCantidadDevueltas. The two public
        /// methods differ only in the sign of the _Cantidad they pass here.
        /// </summary>
        private static void ModificarCantidadDevueltas(int _PedidoId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                Servicios<Ixmezo.Clases.DetallePedido> servicios = new Servicios<Ixmezo.Clases.DetallePedido>();
                MySqlParameter _PedidoIdvar = new MySqlParameter("_PedidoId", _PedidoId);
                MySqlParameter _ProductoIdvar = new MySqlParameter("_ProductoId", _ProductoId);
                MySqlParameter _Cantidadvar = new MySqlParameter("_Cantidad", _Cantidad);
                servicios.Execute("spDetallePedidoModificarCantidadDevueltas", _PedidoIdvar, _ProductoIdvar, _Cantidadvar);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void AumentarCantidadDevueltas(int _PedidoId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
              // Passes the quantity through unchanged; for example, 3 stays 3. A
              // BaseDatosException thrown inside is caught and wrapped again with the same
              // message, so the type callers see does not change.
              ModificarCantidadDevueltas(_PedidoId, _ProductoId, _Cantidad);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }

        public void DisminuirCantidadDevueltas(int _PedidoId, int _ProductoId, decimal _Cantidad)
        {
            try
            {
                // Negates the quantity so the same procedure lowers the count; for example, 2.5 is
                // sent as -2.5. A negative argument to this method is therefore sent as a positive
                // value.
                ModificarCantidadDevueltas(_PedidoId, _ProductoId, _Cantidad * -1);
            }
            catch (Exception e)
            {
                throw new BaseDatosException(e.Message);
            }
        }
    }

}
