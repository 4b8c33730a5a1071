/*
 * Keeps an order being edited in step with a private sale object that does all the pricing and tax
 * work. Each line operation copies the order's line into the sale's line at the same index, runs
 * the sale's method, copies the line back, and then copies the header totals named in Totales from
 * the sale by reflection. That index-for-index pairing holds only because LimpiarDetalle builds
 * one order line per sale line, so the two lists must be rebuilt together. Loading an existing
 * order fills the header and lines from stored data, then replays the discount, ICE and
 * miscellaneous charges into the sale before totalling.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Pedidos
{
    /// <summary>
    /// A customer order while it is edited: its lines are priced, discounted and taxed as the lines
    /// of a sale, by a sale that takes nothing out of inventory and holds the same lines.
    /// Pedidos.Guardar stores it; a sale is later made from it (Venta.GenerarDesdePedido).
    /// </summary>
    public class Pedido : Entidades.Pedido
    {
        /// <summary>
        /// Each name must exist, with matching types, on both Entidades.Venta and Entidades.Pedido;
        /// otherwise GetProperty returns null in CopiarTotales and the copy throws.
        /// </summary>
        private static readonly string[] Totales = { "Gravados", "NoGravados", "Excentos", "DescuentoGravados", "DescuentoNoGravados", "DescuentoExcentos",
            "SubtotalGravados", "SubtotalNoGravados", "SubtotalExcentos", "Descuento", "Subtotales", "Subtotal", "GravadosNetos", "SubtotalesNetos",
            "IVA", "Total", "TotalCostos", "PorcentajeIVA" };

        /// <summary>
        /// Parallel to _Venta.Detalle: entry i of one belongs with entry i of the other.
        /// </summary>
        private List<Clases.DetallePedidoEdicion> _Detalle = new List<Clases.DetallePedidoEdicion>();
        private Ventas.Venta _Venta;
        public List<Clases.DatosEntregaPedido> DatosEntregaPedido = new List<Clases.DatosEntregaPedido>();

        /// <summary>
        /// Pedidos.Guardar reads this to choose between inserting, updating, or writing nothing in
        /// Consultar mode.
        /// </summary>
        public Sistema.Modo Modo = Sistema.Modo.Agregar;
        public bool NumeracionManual = false;

        public List<Clases.DetallePedidoEdicion> Detalle { get { return _Detalle; } }
        public Entidades.TerceroCliente TerceroCliente { get { return _Venta.TerceroCliente; } }

        public Pedido(int pedidoId)
        {
            try
            {
                // The sale must exist before the next lines, which take the IVA percentage and
                // both dates from it.
                _Venta = new Ventas.Venta((int)Constantes.DOCUMENTOS.PEDIDOS_PEDIDO, false, false, false, false, false);
                this.PorcentajeIVA = _Venta.PorcentajeIVA;
                this.FechaEmision = _Venta.FechaEmision;
                this.FechaVencimiento = _Venta.FechaVencimiento;
                this.Concepto = "";
                this.Referencia = "";
                this.Notas = "";
                this.LimpiarDetalle();
                // A zero or negative id leaves a blank order; a positive id loads that order and
                // throws if it is missing or annulled.
                if (pedidoId > 0)
                {
                    this.Buscar(pedidoId);
                }
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception is not passed on.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Runs an operation of the sale on line indice: the line goes to the sale, and the line and
        /// the totals come back.
        /// </summary>
        private T EnLinea<T>(int indice, Func<T> operacion)
        {
            // Order to sale first, so the operation sees the edits made on the order's line; an
            // index past either list throws ArgumentOutOfRangeException.
            Ventas.Venta.Copiar(_Detalle[indice], _Venta.Detalle[indice]);
            T resultado = operacion();
            // Back to the order, so the line shows what the sale computed; totals follow because a
            // line change moves them.
            Ventas.Venta.Copiar(_Venta.Detalle[indice], _Detalle[indice]);
            CopiarTotales();
            return resultado;
        }

        private void CopiarTotales()
        {
            foreach (string nombre in Totales)
            {
                typeof(Entidades.Pedido).GetProperty(nombre).SetValue(this, typeof(Entidades.Venta).GetProperty(nombre).GetValue(_Venta, null), null);
            }
        }

        public void AsignarFormaPago(Entidades.FormaPago formaPago)
        {
            // Only the id is stored here; the sale is not told and totals are not copied.
            this.FormaPagoId = formaPago.FormaPagoId;
        }

        public void AsignarFechaEmision(System.DateTime fechaEmision)
        {
            // Both the sale and the order get the date, but totals are not copied here.
            _Venta.AsignarFechaEmision(fechaEmision);
            this.FechaEmision = fechaEmision;
        }

        public void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            // The value is kept on the order and pushed to the sale, then the recomputed totals
            // come back; AsignarMiscelaneos and AsignarICE follow the same steps.
            this.PorcentajeDescuento = porcentajeDescuento;
            _Venta.AsignarPorcentajeDescuento(porcentajeDescuento);
            CopiarTotales();
        }

        public void AsignarMiscelaneos(decimal miscelaneos)
        {
            this.Miscelaneos = miscelaneos;
            _Venta.AsignarMiscelaneos(miscelaneos);
            CopiarTotales();
        }

        public void AsignarICE(decimal ice)
        {
            this.ICE = ice;
            _Venta.AsignarICE(ice);
            CopiarTotales();
        }

        public Entidades.Tercero BuscarTercero(string cadbus, int orden)
        {
            // On success the order takes the client id and seller the sale chose; on null it keeps
            // its previous values.
            Entidades.Tercero tercero = _Venta.BuscarTercero(cadbus, orden);
            if (tercero != null)
            {
                this.TerceroId = _Venta.TerceroId;
                this.Tercero = tercero;
                this.VendedorId = _Venta.VendedorId;
            }
            return tercero;
        }

        public bool AsignarProducto(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId, Clases.Productos producto)
        {
            return EnLinea(indice, () => _Venta.AsignarProducto(indice, fechaEmision, bodegaId, listaVentaId, producto));
        }

        public bool AsignarCantidad(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId, decimal cantidad)
        {
            return EnLinea(indice, () => _Venta.AsignarCantidad(indice, fechaEmision, bodegaId, listaVentaId, cantidad));
        }

        public void AsignarPrecioUnitario(int indice, decimal precioUnitario)
        {
            // Uses the order's own BodegaId and ListaVentaId rather than arguments; the lambdas
            // return true only to fit EnLinea's Func<T>.
            EnLinea(indice, () => { _Venta.AsignarPrecioUnitario(indice, this.BodegaId, this.ListaVentaId, precioUnitario); return true; });
        }

        public void AsignarPrecioVenta(int indice, decimal precioVenta)
        {
            EnLinea(indice, () => { _Venta.AsignarPrecioVenta(indice, precioVenta); return true; });
        }

        public void AsignarPorcentajeDescuento(int indice, decimal porcentajeDescuento)
        {
            EnLinea(indice, () => { _Venta.AsignarPorcentajeDescuento(indice, porcentajeDescuento); return true; });
        }

        public void AsignarImpuestoValorAgregado(int indice, int impuestoValorAgregadoId)
        {
            EnLinea(indice, () => { _Venta.AsignarImpuestoValorAgregado(indice, impuestoValorAgregadoId); return true; });
        }

        public void AsignarUnidadMedida(int indice, int unidadMedidaId, System.DateTime fechaEmision, int bodegaId, int listaVentaId)
        {
            EnLinea(indice, () => { _Venta.AsignarUnidadMedida(indice, unidadMedidaId, fechaEmision, bodegaId, listaVentaId); return true; });
        }

        public bool EditarSeriesProducto(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId)
        {
            return EnLinea(indice, () => _Venta.EditarSeriesProducto(indice, fechaEmision, bodegaId, listaVentaId));
        }

        public void LimpiarDetalle(int indice)
        {
            EnLinea(indice, () => { _Venta.LimpiarDetalle(indice); return true; });
        }

        public void LimpiarDetalle()
        {
            // Sale lines reset first, then _Detalle gets one blank order line per sale line, which
            // keeps the pairing EnLinea relies on.
            _Venta.LimpiarDetalle();
            _Detalle = new List<Clases.DetallePedidoEdicion>();
            foreach (Clases.DetalleVentaEdicion linea in _Venta.Detalle)
            {
                _Detalle.Add(new Clases.DetallePedidoEdicion());
            }
        }

        public void Limpiar()
        {
            // The sale is reset first so that the final CopiarTotales copies its cleared totals,
            // PorcentajeIVA included.
            _Venta.Limpiar();
            this.PedidoId = 0;
            this.DatosEntregaPedido = new List<Clases.DatosEntregaPedido>();
            this.TerceroId = 0;
            this.VendedorId = 0;
            this.PorcentajeDescuento = 0.0M;
            this.ICE = 0.0M;
            this.Miscelaneos = 0.0M;
            this.LimpiarDetalle();
            CopiarTotales();
        }

        public void CalcularTotal()
        {
            // Every order line overwrites its sale line, so the order's lines win; _Detalle must
            // be no longer than _Venta.Detalle.
            for (int i = 0; i < _Detalle.Count; i++)
            {
                Ventas.Venta.Copiar(_Detalle[i], _Venta.Detalle[i]);
            }
            _Venta.CalcularTotal();
            CopiarTotales();
        }

        /// <summary>
        /// Loads the order with the series and number given; an annulled one cannot be edited.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                // Only the first match is loaded.
                List<Entidades.Pedido> pedidos = Pedidos.Get().ConsultarPorNumero(documentoId, serie, numero);
                if (pedidos.Count <= 0)
                {
                    throw new NegocioException("Documento no existe...!");
                }
                return Buscar(pedidos[0].PedidoId);
            }
            catch (Exception ex)
            {
                // A NegocioException thrown above is wrapped again here with the same message.
                throw new NegocioException(ex.Message);
            }
        }

        private bool Buscar(int pedidoId)
        {
            List<Entidades.Pedido> pedidos = Pedidos.Get().Consultar(pedidoId);
            if (pedidos.Count <= 0)
            {
                throw new NegocioException("Documento no existe...!");
            }
            // Annulled orders are refused before anything is copied, so the current order stays as
            // it was.
            if (pedidos[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("El pedido No: " + pedidos[0].Serie + "-" + pedidos[0].Numero.ToString() + " se encuentra anulado y no se puede modificar.");
            }
            Ventas.Venta.Copiar(pedidos[0], this);
            this.BodegaId = pedidos[0].BodegaId;
            // BuscarTercero overwrites VendedorId with the seller the sale picks for the client,
            // so the stored seller is saved here and restored after it.
            int vendedorId = this.VendedorId;
            this.BuscarTercero(this.TerceroId.ToString(), 0);
            this.VendedorId = vendedorId;
            this.LimpiarDetalle();
            int indice = 0;
            // Stored lines fill the blank ones from index 0 in the order the data layer returns
            // them; more stored lines than sale lines would throw ArgumentOutOfRangeException.
            foreach (Clases.DetallePedido linea in Ixmezo.Datos.Async.Pedidos.DetallePedido.Get().Consultar(pedidoId))
            {
                Ventas.Venta.Copiar(linea, _Detalle[indice]);
                // Marked selected so that Pedidos.Guardar writes the line again.
                _Detalle[indice].Seleccionado = true;
                _Detalle[indice].DetalleSeriesProductos = Ixmezo.Datos.Async.Pedidos.DetalleSerieProductoPedido.Get().Consultar(linea.DetallePedidoId);
                indice++;
            }
            this.DatosEntregaPedido = Ixmezo.Datos.Async.Pedidos.DatosEntregaPedido.Get().Consultar(pedidoId);
            // Header charges are replayed into the sale before CalcularTotal so the totals include
            // them; the discount goes through the sale's method, while ICE and Miscelaneos are set
            // directly.
            _Venta.AsignarPorcentajeDescuento(this.PorcentajeDescuento);
            _Venta.ICE = this.ICE;
            _Venta.Miscelaneos = this.Miscelaneos;
            this.CalcularTotal();
            return true;
        }
    }
}
