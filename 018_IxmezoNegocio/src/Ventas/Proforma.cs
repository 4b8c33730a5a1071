/*
 * Edits a proforma by mirroring it onto a private Venta whose lines match _Detalle index for
 * index. Each line edit copies the proforma line into the sale, lets the sale recompute it, copies
 * it back, and then copies the sale's totals onto the proforma by reflection. Header changes such
 * as discount, ICE and miscellaneous go to both objects and refresh the totals. Loading a stored
 * proforma copies its header and lines in, keeps its seller, and recalculates every total through
 * the sale.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Ventas
{
    /// <summary>
    /// A proforma (a quote) while it is edited: its lines are priced, discounted and taxed as the
    /// lines of a sale, by a sale that takes nothing out of inventory and holds the same lines.
    /// Proformas.Guardar stores it.
    /// </summary>
    public class Proforma : Entidades.Proforma
    {
        /// <summary>
        /// Each name must be a public property of both Entidades.Proforma and Entidades.Venta. A
        /// name missing from either makes GetProperty return null, and CopiarTotales then throws.
        /// </summary>
        private static readonly string[] Totales = { "Gravados", "NoGravados", "Excentos", "DescuentoGravados", "DescuentoNoGravados", "DescuentoExcentos",
            "SubtotalGravados", "SubtotalNoGravados", "SubtotalExcentos", "Descuento", "Subtotales", "Subtotal", "GravadosNetos", "SubtotalesNetos",
            "IVA", "Total", "TotalCostos", "PorcentajeIVA" };

        /// <summary>
        /// This list must keep the same length and order as _Venta.Detalle, because line i of one
        /// is copied to line i of the other.
        /// </summary>
        private List<Clases.DetalleProformaEdicion> _Detalle = new List<Clases.DetalleProformaEdicion>();
        private Venta _Venta;

        public Sistema.Modo Modo = Sistema.Modo.Agregar;
        public int BodegaId { get; set; }
        public bool NumeracionManual = false;

        public List<Clases.DetalleProformaEdicion> Detalle { get { return _Detalle; } }
        /// <summary>
        /// The customer comes from the sale, where BuscarTercero sets it.
        /// </summary>
        public Entidades.TerceroCliente TerceroCliente { get { return _Venta.TerceroCliente; } }

        public Proforma(int proformaId)
        {
            try
            {
                // The proforma's VAT percentage and dates start from the defaults of this sale.
                _Venta = new Venta((int)Constantes.DOCUMENTOS.VENTAS_PROFORMA, false, false, false, false, false);
                this.PorcentajeIVA = _Venta.PorcentajeIVA;
                this.FechaEmision = _Venta.FechaEmision;
                this.FechaVencimiento = _Venta.FechaVencimiento;
                this.Concepto = "";
                this.Referencia = "";
                this.Notas = "";
                // This creates one blank proforma line for each line the sale holds.
                this.LimpiarDetalle();
                // An id of zero or less leaves a blank proforma.
                if (proformaId > 0)
                {
                    this.Buscar(proformaId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Runs an operation of the sale on line indice: the line goes to the sale, and the line and
        /// the totals come back.
        /// </summary>
        private T EnLinea<T>(int indice, Func<T> operacion)
        {
            // The sale computes on its own copy of the line, so the proforma line must go in first
            // and the result must come back afterwards; otherwise the edit would be lost.
            Venta.Copiar(_Detalle[indice], _Venta.Detalle[indice]);
            T resultado = operacion();
            Venta.Copiar(_Venta.Detalle[indice], _Detalle[indice]);
            CopiarTotales();
            return resultado;
        }

        private void CopiarTotales()
        {
            foreach (string nombre in Totales)
            {
                // After a quantity change, for example, the proforma's IVA, Total and the other
                // listed totals take the sale's new values.
                typeof(Entidades.Proforma).GetProperty(nombre).SetValue(this, typeof(Entidades.Venta).GetProperty(nombre).GetValue(_Venta, null), null);
            }
        }

        public void AsignarFormaPago(Entidades.FormaPago formaPago)
        {
            // Only the id is stored, and no totals are recalculated.
            this.FormaPagoId = formaPago.FormaPagoId;
        }

        public void AsignarFechaEmision(System.DateTime fechaEmision)
        {
            // No totals are copied here; they refresh on the next line edit or on CalcularTotal.
            _Venta.AsignarFechaEmision(fechaEmision);
            this.FechaEmision = fechaEmision;
        }

        public void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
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
            // When the search finds nothing, the proforma keeps its previous customer and seller.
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
            // This uses the proforma's own BodegaId and ListaVentaId rather than values passed in.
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
            _Venta.LimpiarDetalle();
            // The new list replaces the old one, so its count matches the cleared sale.
            _Detalle = new List<Clases.DetalleProformaEdicion>();
            foreach (Clases.DetalleVentaEdicion linea in _Venta.Detalle)
            {
                _Detalle.Add(new Clases.DetalleProformaEdicion());
            }
        }

        public void Limpiar()
        {
            _Venta.Limpiar();
            this.ProformaId = 0;
            this.TerceroId = 0;
            this.VendedorId = 0;
            this.PorcentajeDescuento = 0.0M;
            this.ICE = 0.0M;
            this.Miscelaneos = 0.0M;
            this.LimpiarDetalle();
            // Copying the totals makes the proforma show the zeroed totals of the cleared sale.
            CopiarTotales();
        }

        public void CalcularTotal()
        {
            for (int i = 0; i < _Detalle.Count; i++)
            {
                // Every line is copied first, because lines may have been changed directly through
                // Detalle.
                Venta.Copiar(_Detalle[i], _Venta.Detalle[i]);
            }
            _Venta.CalcularTotal();
            CopiarTotales();
        }

        /// <summary>
        /// Loads the proforma with the series and number given; an annulled one cannot be edited.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Entidades.Proforma> proformas = Proformas.Get().ConsultarPorNumero(documentoId, serie, numero);
                if (proformas.Count <= 0)
                {
                    throw new NegocioException("Documento no existe...!");
                }
                return Buscar(proformas[0].ProformaId);
            }
            catch (Exception ex)
            {
                // Any failure, including a number that does not exist, reaches the caller as a
                // NegocioException with the same message.
                throw new NegocioException(ex.Message);
            }
        }

        private bool Buscar(int proformaId)
        {
            List<Entidades.Proforma> proformas = Proformas.Get().Consultar(proformaId);
            if (proformas.Count <= 0)
            {
                throw new NegocioException("Documento no existe...!");
            }
            if (proformas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                throw new NegocioException("La proforma No: " + proformas[0].Serie + "-" + proformas[0].Numero.ToString() + " se encuentra anulada y no se puede modificar.");
            }
            // The header is copied first so that TerceroId, VendedorId, the discount, ICE and
            // miscellaneous are available below.
            Venta.Copiar(proformas[0], this);
            this.BodegaId = Proformas.Get().ObtenerBodegaId(proformaId);
            int vendedorId = this.VendedorId;
            // The value 0 is OrigenConsultaTercero.Id, so the customer is looked up by its id.
            // Because that lookup overwrites VendedorId with the customer's seller, the stored
            // seller is saved beforehand and restored afterwards.
            this.BuscarTercero(this.TerceroId.ToString(), 0);
            this.VendedorId = vendedorId;
            this.LimpiarDetalle();
            int indice = 0;
            foreach (Clases.DetalleProforma linea in Proformas.Get().ConsultarDetalle(proformaId))
            {
                // Stored lines fill the blank lines by position, so a proforma with more lines
                // than the sale holds would index past the end and throw.
                Venta.Copiar(linea, _Detalle[indice]);
                _Detalle[indice].Seleccionado = true;
                _Detalle[indice].DetalleSeriesProductos = Ixmezo.Datos.Async.Ventas.DetalleSerieProductoProforma.Get().Consultar(linea.DetalleProformaId);
                indice++;
            }
            // The discount, ICE and miscellaneous go into the sale before CalcularTotal, so the
            // totals include them.
            _Venta.AsignarPorcentajeDescuento(this.PorcentajeDescuento);
            _Venta.ICE = this.ICE;
            _Venta.Miscelaneos = this.Miscelaneos;
            this.CalcularTotal();
            return true;
        }
    }
}
