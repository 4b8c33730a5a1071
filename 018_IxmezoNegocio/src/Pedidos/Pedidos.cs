/*
 * Wraps the data layer for orders: lookups by id, by series and number within the current
 * establishment, and of stored lines, each turning exceptions into NegocioException with only the
 * message kept. Guardar checks the order, then inside one transaction writes the header, replaces
 * every line along with its selected serials, replaces the delivery data, and confirms. Any
 * failure after the transaction starts cancels it before the error is rethrown.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Pedidos
{
    public class Pedidos
    {
        private Pedidos()
        {
        }

        /// <summary>
        /// Returns the instance held by Singleton&lt;Pedidos&gt;; the private constructor keeps
        /// callers from making their own.
        /// </summary>
        public static Pedidos Get()
        {
            return Singleton<Pedidos>.Instancia;
        }

        public List<Ixmezo.Entidades.Pedido> Consultar(int _PedidoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Pedidos.Pedidos.Get().Consultar(_PedidoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
            public List<Ixmezo.Entidades.Pedido> ConsultarPorNumero(int documentoId, string serie, int numero)
        {
            try
            {
                // The establishment comes from Entorno.Variables, so an order with the same series
                // and number in another establishment is not found.
                return Ixmezo.Datos.Async.Pedidos.Pedidos.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The lines of an order as they were saved.
        /// </summary>
        public List<Ixmezo.Clases.DetallePedido> ConsultarDetalle(int pedidoId)
        {
            try
            {
                return Ixmezo.Datos.Async.Pedidos.DetallePedido.Get().Consultar(pedidoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the order in one transaction: a new one takes the next number of its emission
        /// point, an edited one its lines anew, each selected line with its serials, and its
        /// delivery places. An order only consulted is kept as it stands, so that a sale can be made
        /// from it.
        /// </summary>
        public int Guardar(Pedido pedido)
        {
            try
            {
                // Returns before any check, so an order in Consultar mode passes even with missing
                // data.
                if (pedido.Modo == Sistema.Modo.Consultar)
                {
                    return pedido.PedidoId;
                }
                bool agregar = pedido.Modo == Sistema.Modo.Agregar;
                // Any of the four ids at zero or below stops the save before a transaction is
                // started.
                if (pedido.TerceroId <= 0 || pedido.FormaPagoId <= 0 || pedido.BodegaId <= 0 || pedido.PuntoEmisionId <= 0)
                {
                    throw new NegocioException("Seleccione el cliente, la forma de pago y el punto de emisión.");
                }
                // Cantidad is nullable and null counts as zero; at least one selected line needs a
                // product and a quantity above zero.
                if (!pedido.Detalle.Exists(d => d.Seleccionado && d.ProductoId > 0 && (d.Cantidad ?? 0.0M) > 0))
                {
                    throw new NegocioException("Ingrese un producto en el detalle.");
                }
                // Example: with one valid line and a second selected line whose product is set and
                // whose Cantidad is null, the check above passes, but this one finds the second
                // line and names it by code and name.
                Ixmezo.Clases.DetallePedidoEdicion sinCantidad = pedido.Detalle.Find(d => d.Seleccionado && d.ProductoId > 0 && (d.Cantidad ?? 0.0M) <= 0);
                if (sinCantidad != null)
                {
                    throw new NegocioException(sinCantidad.CodigoProducto + "-" + sinCantidad.NombreProducto + ". " + Environment.NewLine + "Ingrese la cantidad.");
                }
                // The date is checked before the transaction, so a rejected date leaves nothing to
                // cancel.
                Sistema.Validaciones.Fecha.Get().Validar(pedido.FechaEmision);
                // Transaction and permission codes are chosen by mode, and the returned value is
                // handed back to ConfirmarTransaccion.
                bool iniciado = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion(
                    agregar ? Ixmezo.Entorno.Constantes.TRANSACCIONES.PEDIDOS_PEDIDO_AGREGAR : Ixmezo.Entorno.Constantes.TRANSACCIONES.PEDIDOS_PEDIDO_MODIFICAR,
                    agregar ? Ixmezo.Entorno.Constantes.PERMISOS.PEDIDOS_PEDIDO_AGREGAR : Ixmezo.Entorno.Constantes.PERMISOS.PEDIDOS_PEDIDO_MODIFICAR);
                try
                {
                    pedido.UsuarioId = Ixmezo.Entorno.Variables.Usuario.UsuarioId;
                    pedido.FechaElaboracion = Sistema.DateTime.Get().FechaHora();
                    if (agregar)
                    {
                        // Series, number, authorization and expiry come from the numbering of the
                        // order document at the order's emission point.
                        Ixmezo.Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.PEDIDOS_PEDIDO, pedido.PuntoEmisionId);
                        pedido.Serie = numeracion.Serie;
                        pedido.Numero = numeracion.Numero;
                        pedido.Autorizacion = numeracion.Autorizacion;
                        pedido.FechaCaducidad = numeracion.FechaCaducidad;
                        pedido.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                        // The new id is stored on the order before any lines are written, because
                        // each line and delivery row carries it.
                        pedido.PedidoId = Ixmezo.Datos.Async.Pedidos.Pedidos.Get().Agregar(pedido);
                        Sistema.AuditoriaDocumentos.Get().Ingresado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.PEDIDOS_PEDIDO, pedido.PedidoId);
                    }
                    else
                    {
                        pedido.EstadoDocumentoId = (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO;
                        Ixmezo.Datos.Async.Pedidos.Pedidos.Get().Modificar(pedido);
                        Sistema.AuditoriaDocumentos.Get().Editado((int)Ixmezo.Entorno.Constantes.DOCUMENTOS.PEDIDOS_PEDIDO, pedido.PedidoId);
                    }
                    // All stored lines are deleted first, so an edit replaces them rather than
                    // merging; a new order has nothing to delete.
                    Ixmezo.Datos.Async.Pedidos.DetallePedido.Get().Eliminar(pedido.PedidoId);
                    // Only selected lines with a quantity above zero are written.
                    foreach (Ixmezo.Clases.DetallePedidoEdicion linea in pedido.Detalle.FindAll(d => d.Seleccionado && (d.Cantidad ?? 0.0M) > 0))
                    {
                        Ixmezo.Entidades.DetallePedido detalle = new Ixmezo.Entidades.DetallePedido();
                        Ventas.Venta.Copiar(linea, detalle);
                        detalle.PedidoId = pedido.PedidoId;
                        int detallePedidoId = Ixmezo.Datos.Async.Pedidos.DetallePedido.Get().Agregar(detalle);
                        foreach (Ixmezo.Clases.DetalleSeriesProductos serie in linea.DetalleSeriesProductos.FindAll(s => s.Seleccionado))
                        {
                            Ixmezo.Entidades.DetalleSerieProductoPedido seriePedido = new Ixmezo.Entidades.DetalleSerieProductoPedido();
                            // Each serial points at the line id just returned by Agregar, tying it
                            // to the newly written line.
                            seriePedido.DetallePedidoId = detallePedidoId;
                            seriePedido.SerieProductoId = serie.SerieProductoId;
                            Ixmezo.Datos.Async.Pedidos.DetalleSerieProductoPedido.Get().Agregar(seriePedido);
                        }
                    }
                    // Delivery data is replaced the same way: every stored row is deleted and the
                    // order's list is written again.
                    Ixmezo.Datos.Async.Pedidos.DatosEntregaPedido.Get().Eliminar(pedido.PedidoId);
                    foreach (Ixmezo.Clases.DatosEntregaPedido dato in pedido.DatosEntregaPedido)
                    {
                        Ixmezo.Entidades.DatoEntregaPedido datoEntrega = new Ixmezo.Entidades.DatoEntregaPedido();
                        Ventas.Venta.Copiar(dato, datoEntrega);
                        datoEntrega.PedidoId = pedido.PedidoId;
                        Ixmezo.Datos.Async.Pedidos.DatosEntregaPedido.Get().Agregar(datoEntrega);
                    }
                    Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(iniciado);
                }
                catch
                {
                    // Cancels and rethrows, and the outer catch then wraps the error with its
                    // message only.
                    Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                    throw;
                }
                return pedido.PedidoId;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
