/*
 * Keeps a purchase order being edited, mirroring a purchase held in _Compra that owns the lines,
 * the supplier and the tax arithmetic. Each setter that changes a line or a discount hands the
 * change to that purchase and then calls Totales, which copies the purchase's totals onto the
 * order's inherited fields, so the header shows the last computed figures. Buscar rebuilds an
 * order from storage by replaying the same setters line by line and ends with Procesar.
 * OrdenesCompra.Guardar then reads the header, the numbering flag and the selected lines to save
 * it.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// A purchase order: the goods asked of a supplier, priced and taxed line by line as a purchase
    /// is, with no withholding, payment or stock. Its lines and totals are worked out by a purchase of
    /// the order's document that the order holds.
    /// </summary>
    public class OrdenCompra : Ixmezo.Entidades.OrdenCompra
    {
        /// <summary>
        /// Made by a field initializer, so it exists before the constructor body runs; the
        /// constructor copies its emission point, warehouse, dates and VAT percentage as the
        /// order's defaults.
        /// </summary>
        private Compra _Compra = new Compra((int)Constantes.DOCUMENTOS.COMPRAS_ORDEN, 0);

        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
        /// <summary>
        /// When true, Guardar keeps the Serie and Numero given through AsignarNumero and only reads
        /// the document numbering; when false they are replaced by the numbering taken on save.
        /// </summary>
        public bool NumeracionManual = false;
        public bool Confirmada = false;

        public OrdenCompra()
        {
            DocumentoId = (int)Constantes.DOCUMENTOS.COMPRAS_ORDEN;
            Gasto = "N";
            Concepto = "";
            Notas = "";
            PuntoEmisionId = _Compra.PuntoEmisionId;
            BodegaId = _Compra.BodegaId;
            FechaEmision = _Compra.FechaEmision;
            FechaVencimiento = _Compra.FechaVencimiento;
            PorcentajeIVA = _Compra.PorcentajeIVA;
        }

        /// <summary>
        /// These return the purchase's own objects, with no copy made here. Changing a line through
        /// Detalle directly does not run Totales, so the header totals stay as they were until a
        /// setter or Procesar runs.
        /// </summary>
        public List<Ixmezo.Clases.DetalleCompraEdicion> Detalle { get { return _Compra.Detalle; } }
        public Ixmezo.Entidades.Tercero Tercero { get { return _Compra.Tercero; } }
        public Ixmezo.Entidades.TerceroProveedor TerceroProveedor { get { return _Compra.TerceroProveedor; } }

        public void AsignarModo(Ixmezo.Negocio.Sistema.Modo modo) { Modo = modo; }
        public void AsignarNumeracionManual(bool numeracionManual) { NumeracionManual = numeracionManual; }
        public void AsignarConfirmada(bool confirmada) { Confirmada = confirmada; }
        public void AsignarConcepto(string concepto) { Concepto = concepto; }
        public void AsignarNotas(string notas) { Notas = notas; }
        public void AsignarRecibirProductos(bool recibirProductos) { _Compra.AsignarRecibirProductos(recibirProductos); }

        public void AsignarNumero(string serie, int numero)
        {
            Serie = serie;
            Numero = numero;
        }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            // Both overloads set the purchase first and then record the same id on the order, so
            // the two emission points stay equal.
            _Compra.AsignarPuntoEmision(puntoEmisionId);
            PuntoEmisionId = puntoEmisionId;
        }

        public void AsignarPuntoEmision(Ixmezo.Entidades.PuntoEmision puntoEmision)
        {
            _Compra.AsignarPuntoEmision(puntoEmision);
            PuntoEmisionId = puntoEmision.PuntoEmisionId;
        }

        public void AsignarFormaPago(Ixmezo.Entidades.FormaPago formaPago)
        {
            _Compra.AsignarFormaPago(formaPago);
            FormaPagoId = formaPago.FormaPagoId;
        }

        public void AsignarFechaEmision(DateTime fechaEmision)
        {
            _Compra.AsignarFechaEmision(fechaEmision);
            FechaEmision = fechaEmision;
            // The due date is read back from the purchase after it takes the new date, so the
            // order carries the due date the purchase works out.
            FechaVencimiento = _Compra.FechaVencimiento;
        }

        /// <summary>
        /// The supplier by id (0), code (1), identification (2) or name (3); a third party found who is
        /// no supplier yet is told by buscarEnPadron and terceroId, and none is returned.
        /// </summary>
        public Ixmezo.Entidades.Tercero BuscarTercero(string cadbus, int orden, ref bool buscarEnPadron, ref int terceroId)
        {
            Ixmezo.Entidades.Tercero tercero = _Compra.BuscarTercero(cadbus, orden, out buscarEnPadron, out terceroId);
            // With no supplier found, TerceroId falls to 0, and Guardar then rejects the order
            // with "Seleccione un proveedor.".
            TerceroId = tercero == null ? 0 : tercero.TerceroId;
            return tercero;
        }

        /// <summary>
        /// Each of these forwards to the purchase and then refreshes the header through Totales;
        /// AsignarProducto and AsignarCantidad also pass back the purchase's result.
        /// </summary>
        public bool AsignarProducto(int indice, DateTime fechaEmision, Ixmezo.Clases.Productos producto) { bool asignado = _Compra.AsignarProducto(indice, fechaEmision, producto); Totales(); return asignado; }
        public bool AsignarCantidad(int indice, decimal cantidad) { bool asignada = _Compra.AsignarCantidad(indice, cantidad); Totales(); return asignada; }
        public void AsignarPrecioUnitario(int indice, decimal precioUnitario) { _Compra.AsignarPrecioUnitario(indice, precioUnitario); Totales(); }
        public void AsignarSubtotalDescuento(int indice, decimal subtotalDescuento) { _Compra.AsignarSubtotalDescuento(indice, subtotalDescuento); Totales(); }
        public void AsignarImpuestoValorAgregado(int indice, int impuestoValorAgregadoId) { _Compra.AsignarImpuestoValorAgregado(indice, impuestoValorAgregadoId); Totales(); }
        public void AsignarDescuentoGravados(decimal descuento) { _Compra.AsignarDescuentoGravados(descuento); Totales(); }
        public void AsignarDescuentoNoGravados(decimal descuento) { _Compra.AsignarDescuentoNoGravados(descuento); Totales(); }
        public void AsignarDescuentoExcentos(decimal descuento) { _Compra.AsignarDescuentoExcentos(descuento); Totales(); }
        public void LimpiarDetalle(int indice) { _Compra.LimpiarDetalle(indice); Totales(); }

        public void Limpiar()
        {
            // The purchase is cleared first, then the order's id and supplier, and Totales copies
            // the emptied totals. Buscar calls _Compra.Limpiar instead, because it sets these ids
            // itself afterwards.
            _Compra.Limpiar();
            OrdenCompraId = 0;
            TerceroId = 0;
            Totales();
        }

        /// <summary>
        /// Works every selected line and the totals out again before the order is saved.
        /// </summary>
        public void Procesar()
        {
            try
            {
                for (int i = 0; i < _Compra.Detalle.Count; i++)
                {
                    // Lines not selected are left as they are, and Guardar skips them as well.
                    if (_Compra.Detalle[i].Seleccionado) _Compra.CalcularDetalle(i);
                }
                _Compra.CalcularTotal();
                Totales();
            }
            catch (Exception ex)
            {
                // Any failure surfaces as a NegocioException that carries only the original
                // message.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Loads the order of a series and number for editing, its saved lines priced again from their
        /// products found by code.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                // The search is by series and number within the current establishment.
                List<Ixmezo.Entidades.OrdenCompra> ordenes = Ixmezo.Datos.Compras.OrdenesCompra.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                // Exactly one match is required: none gives "La orden de compra no existe.", and
                // two give, for example, "Existen 2 órdenes de compra con esta serie y número.".
                if (ordenes.Count != 1)
                {
                    throw new NegocioException(ordenes.Count == 0 ? "La orden de compra no existe." : "Existen " + ordenes.Count + " órdenes de compra con esta serie y número.");
                }
                Ixmezo.Entidades.OrdenCompra orden = ordenes[0];
                _Compra.Limpiar();
                bool buscarEnPadron = false;
                int terceroId = 0;
                // Order 0 searches by id, so the stored supplier id is passed as text; the two ref
                // results are not read afterwards.
                BuscarTercero(orden.TerceroId.ToString(), 0, ref buscarEnPadron, ref terceroId);
                // The first payment method with the stored id is taken; an empty result fails on
                // the index and comes out as a NegocioException.
                AsignarFormaPago(Ixmezo.Negocio.Sistema.FormasPago.Get().Consultar(orden.FormaPagoId)[0]);
                AsignarPuntoEmision(orden.PuntoEmisionId);
                AsignarFechaEmision(orden.FechaEmision);
                OrdenCompraId = orden.OrdenCompraId;
                // This is set again from the stored order, so the supplier id holds even when the
                // lookup above found no supplier and left TerceroId at 0.
                TerceroId = orden.TerceroId;
                EstadoDocumentoId = orden.EstadoDocumentoId;
                Serie = orden.Serie;
                Numero = orden.Numero;
                Autorizacion = orden.Autorizacion;
                Concepto = orden.Concepto;
                Notas = orden.Notas;
                List<Ixmezo.Clases.DetalleOrdenCompra> lineas = Ixmezo.Datos.Compras.DetalleOrdenCompra.Get().Consultar(orden.OrdenCompraId);
                for (int i = 0; i < lineas.Count; i++)
                {
                    // Stored line i fills row i of the purchase, with its product found by code in
                    // the order's warehouse. Quantity, price and discount are set after the
                    // product, so the saved figures are the last ones written to the row.
                    AsignarProducto(i, orden.FechaEmision, Ixmezo.Negocio.Sistema.Productos.Get().ConsultarCodigo(lineas[i].CodigoProducto, BodegaId)[0]);
                    AsignarCantidad(i, lineas[i].Cantidad);
                    AsignarPrecioUnitario(i, lineas[i].PrecioUnitario);
                    AsignarSubtotalDescuento(i, lineas[i].SubtotalDescuento);
                }
                // Once all lines are in, Procesar works the selected lines and the totals out
                // again.
                Procesar();
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The copy runs only from purchase to order. A value set on one of these order fields is
        /// overwritten by the next call and never reaches the purchase.
        /// </summary>
        private void Totales()
        {
            Gravados = _Compra.Gravados;
            NoGravados = _Compra.NoGravados;
            Excentos = _Compra.Excentos;
            NoObjeto = _Compra.NoObjeto;
            Subtotales = _Compra.Subtotales;
            DescuentoGravados = _Compra.DescuentoGravados;
            DescuentoNoGravados = _Compra.DescuentoNoGravados;
            DescuentoExcentos = _Compra.DescuentoExcentos;
            Descuento = _Compra.Descuento;
            SubtotalGravados = _Compra.SubtotalGravados;
            SubtotalNoGravados = _Compra.SubtotalNoGravados;
            SubtotalExcentos = _Compra.SubtotalExcentos;
            Subtotal = _Compra.Subtotal;
            PorcentajeIVA = _Compra.PorcentajeIVA;
            Miscelaneos = _Compra.Miscelaneos;
            IVA = _Compra.IVA;
            ICE = _Compra.ICE;
            IVABienes = _Compra.IVABienes;
            IVAServicios = _Compra.IVAServicios;
            Bienes = _Compra.Bienes;
            Servicios = _Compra.Servicios;
            SubtotalBienes = _Compra.SubtotalBienes;
            SubtotalServicios = _Compra.SubtotalServicios;
            DescuentoBienes = _Compra.DescuentoBienes;
            DescuentoServicios = _Compra.DescuentoServicios;
            Total = _Compra.Total;
        }
    }
}
