/*
 * Edits a sale's debit note on top of a hidden Venta (_Ventas), which does the customer lookup,
 * the product lines and their pricing. After each line change, the sale's totals are copied onto
 * the note by reflection. Amounts can instead be typed by tax group, and Totalizar then recomputes
 * the subtotal, VAT and total from them. The constructor resets the note through Limpiar and, when
 * given an id, loads it through Cargar, which also finds the linked sale and rebuilds the
 * accounting lines. The constructor and the search methods rethrow failures as NegocioException
 * with the original message.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Ventas
{
    using Datos = Ixmezo.Datos.Async.Ventas;

    /// <summary>
    /// A debit note of a sale while it is edited: the sale it raises (SerieVenta, NumeroVenta), its
    /// amounts by tax group with their VAT, and the accounts it is charged to (DetalleLibroDiario).
    /// The note of products prices its lines as a sale does, by a sale that takes nothing out of
    /// inventory and holds the same lines. DocumentoId is the kind of the sale raised.
    /// NotasDebitoVenta.Guardar stores it.
    /// </summary>
    public class NotaDebitoVenta : Entidades.NotaDebitoVenta
    {
        /// <summary>
        /// These are the property names CopiarTotales copies from _Ventas to this note. Each must
        /// exist with a matching type on both Entidades.Venta and Entidades.NotaDebitoVenta, or
        /// GetProperty yields null and the copy throws. NoObjeto and SubtotalNoObjeto are not
        /// listed, so line edits leave them as they were.
        /// </summary>
        private static readonly string[] Totales = { "Gravados", "NoGravados", "Excentos", "DescuentoGravados", "DescuentoNoGravados", "DescuentoExcentos",
            "SubtotalGravados", "SubtotalNoGravados", "SubtotalExcentos", "Descuento", "Subtotales", "Subtotal", "IVA", "Total", "PorcentajeIVA", "PorcentajeDescuento" };

        /// <summary>
        /// Built as a sales invoice with all five flags false. It owns the customer and the product
        /// lines the note shows, and Limpiar replaces it.
        /// </summary>
        private Venta _Ventas;

        /// <summary>
        /// Agregar for a new note; Cargar switches it to Modificar.
        /// </summary>
        public Sistema.Modo Modo = Sistema.Modo.Agregar;
        public bool Inventario = false;
        public bool NumeracionManual = false;
        public int BodegaId { get; set; }
        public string SerieVenta { get; set; }
        public int NumeroVenta { get; set; }
        /// <summary>
        /// Set to true once a sale is attached, by Cargar or BuscarPorVenta; Limpiar sets it back
        /// to false.
        /// </summary>
        public bool ExisteVenta { get; private set; }
        public Entidades.Venta Venta { get; private set; }
        /// <summary>
        /// These three read through to _Ventas, so after Limpiar they show the new sale's data.
        /// </summary>
        public Entidades.Tercero Tercero { get { return _Ventas.Tercero; } }
        public Entidades.TerceroCliente TerceroCliente { get { return _Ventas.TerceroCliente; } }
        public List<Clases.DetalleVentaEdicion> Detalle { get { return _Ventas.Detalle; } }
        public List<Clases.DetalleLibroDiarioEdicion> DetalleLibroDiario = new List<Clases.DetalleLibroDiarioEdicion>();

        public NotaDebitoVenta(int documentoId, int notaDebitoVentaId)
        {
            try
            {
                // Set before Limpiar, which saves the value it finds and restores it after its
                // reset.
                this.DocumentoId = documentoId;
                Limpiar();
                if (notaDebitoVentaId > 0)
                {
                    // Takes the first row. An id with no row fails on the index, and the error
                    // surfaces as a NegocioException.
                    Cargar(Datos.NotasDebitoVenta.Get().Consultar(notaDebitoVentaId)[0]);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Empties the note for a new one of the same kind.
        /// </summary>
        public void Limpiar()
        {
            int documentoId = this.DocumentoId;
            // Resets every writable, non-virtual property of the base entity to its default: 0,
            // false or DateTime.MinValue for value types, and null for references. Properties
            // declared on this subclass are not in that list and are set by hand below.
            foreach (System.Reflection.PropertyInfo propiedad in typeof(Entidades.NotaDebitoVenta).GetProperties())
            {
                if (propiedad.CanWrite && !propiedad.GetGetMethod().IsVirtual)
                {
                    propiedad.SetValue(this, propiedad.PropertyType.IsValueType ? Activator.CreateInstance(propiedad.PropertyType) : null, null);
                }
            }
            // The new sale must exist before the next lines, which take its emission date and VAT
            // rate as the note's defaults.
            _Ventas = new Venta((int)Constantes.DOCUMENTOS.VENTAS_FACTURA, false, false, false, false, false);
            this.DocumentoId = documentoId;
            this.FechaEmision = _Ventas.FechaEmision;
            this.PorcentajeIVA = _Ventas.PorcentajeIVA;
            // Strings are set to empty because the reset above left them null.
            this.Concepto = "";
            this.Referencia = "";
            this.Notas = "";
            this.SerieVenta = "";
            this.NumeroVenta = 0;
            this.ExisteVenta = false;
            this.Venta = new Entidades.Venta();
            this.DetalleLibroDiario = new List<Clases.DetalleLibroDiarioEdicion>();
        }

        private void Cargar(Entidades.NotaDebitoVenta nota)
        {
            // Copies the stored note onto this object. The customer is then looked up by its id,
            // passed as text, with orden 0.
            Ixmezo.Negocio.Ventas.Venta.Copiar(nota, this);
            this.Modo = Sistema.Modo.Modificar;
            _Ventas.BuscarTercero(nota.TerceroId.ToString(), 0);
            List<Entidades.Venta> ventas = Datos.NotasDebitoVentaPorVenta.Get().ConsultarPorNotaDebitoVenta(nota.NotaDebitoVentaId);
            this.ExisteVenta = ventas.Count > 0;
            if (this.ExisteVenta)
            {
                // Only the first linked sale is used. AsignarVenta reloads the customer from the
                // sale and overwrites TerceroId with the sale's.
                AsignarVenta(ventas[0]);
            }
            this.DetalleLibroDiario = new List<Clases.DetalleLibroDiarioEdicion>();
            foreach (Clases.DetalleNotaDebitoVenta linea in Datos.DetalleNotaDebitoVenta.Get().Consultar(nota.NotaDebitoVentaId))
            {
                Clases.DetalleLibroDiarioEdicion detalle = new Clases.DetalleLibroDiarioEdicion();
                detalle.CuentaContableId = linea.CuentaContableId;
                detalle.CodigoCuentaContable = linea.CuentaContableCodigo;
                detalle.NombreCuentaContable = linea.CuentaContableNombre;
                detalle.Concepto = linea.Concepto;
                // The stored sign picks the side: Monto 40.00 becomes Haber 40.00, Monto -25.00
                // becomes Debe 25.00, and 0 leaves both at zero.
                detalle.Haber = linea.Monto > 0 ? linea.Monto : 0.00M;
                detalle.Debe = linea.Monto < 0 ? -linea.Monto : 0.00M;
                detalle.Seleccionado = true;
                this.DetalleLibroDiario.Add(detalle);
            }
        }

        private void AsignarVenta(Entidades.Venta venta)
        {
            this.Venta = venta;
            this.SerieVenta = venta.Serie;
            this.NumeroVenta = venta.Numero;
            _Ventas.BuscarTercero(venta.TerceroId.ToString(), 0);
            this.TerceroId = venta.TerceroId;
            // The sale entity is given the customer object that _Ventas has just found.
            venta.Tercero = _Ventas.Tercero;
        }

        /// <summary>
        /// Loads the note with that number in this establishment.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                // The search key is the current establishment, the series and the number. A miss
                // returns false and leaves the note as it was.
                List<Entidades.NotaDebitoVenta> notas = Datos.NotasDebitoVenta.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (notas.Count <= 0)
                {
                    return false;
                }
                Cargar(notas[0]);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Takes the sale the note raises, with its customer; an annulled sale is refused.
        /// </summary>
        public bool BuscarPorVenta(int documentoId, string serie, int numero)
        {
            try
            {
                List<Entidades.Venta> ventas = Ventas.Get().ConsultarPorNumero(documentoId, serie, numero);
                if (ventas.Count <= 0)
                {
                    return false;
                }
                // This throw is caught below and rethrown as a new NegocioException with the same
                // message.
                if (ventas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    throw new NegocioException("La venta " + serie + "-" + numero.ToString() + " se encuentra anulada.");
                }
                AsignarVenta(ventas[0]);
                this.ExisteVenta = true;
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public bool BuscarVenta(int documentoId, string serie, int numero)
        {
            return BuscarPorVenta(documentoId, serie, numero);
        }

        public Entidades.Tercero BuscarTercero(string cadbus, int orden)
        {
            Entidades.Tercero tercero = _Ventas.BuscarTercero(cadbus, orden);
            if (tercero != null)
            {
                // Only a customer that is found replaces TerceroId; a miss keeps the previous one
                // and returns null.
                this.TerceroId = tercero.TerceroId;
            }
            return tercero;
        }

        #region Montos

        /// <summary>
        /// The taxed, untaxed, exempt and out-of-scope amounts make the subtotal; the taxed amount
        /// bears the VAT of the establishment.
        /// </summary>
        private void Totalizar()
        {
            // No discount is applied here, so each subtotal equals its amount.
            this.SubtotalGravados = this.Gravados;
            this.SubtotalNoGravados = this.NoGravados;
            this.SubtotalExcentos = this.Excentos;
            this.SubtotalNoObjeto = this.NoObjeto;
            this.Subtotales = this.Gravados + this.NoGravados + this.Excentos + this.NoObjeto;
            this.Subtotal = this.Subtotales;
            // Example: Gravados 100.00, NoGravados 20.00 and 12% give IVA 12.00, Subtotal 120.00
            // and Total 132.00. A VAT of exactly 10.125 rounds away from zero to 10.13.
            this.IVA = Math.Round(this.Gravados * this.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            this.Total = this.Subtotal + this.IVA;
        }

        public void AsignarGravados(decimal monto)
        {
            // Each of these setters recomputes every total, so the amounts can be entered in any
            // order.
            this.Gravados = monto;
            Totalizar();
        }

        public void AsignarNoGravados(decimal monto)
        {
            this.NoGravados = monto;
            Totalizar();
        }

        public void AsignarExcentos(decimal monto)
        {
            this.Excentos = monto;
            Totalizar();
        }

        public void AsignarNoObjeto(decimal monto)
        {
            this.NoObjeto = monto;
            Totalizar();
        }

        #endregion

        #region Detalle de productos

        private void CopiarTotales()
        {
            foreach (string nombre in Totales)
            {
                // Overwrites the note's amounts with the sale's, so totals typed through the
                // amount setters are replaced by the next line edit.
                typeof(Entidades.NotaDebitoVenta).GetProperty(nombre).SetValue(this, typeof(Entidades.Venta).GetProperty(nombre).GetValue(_Ventas, null), null);
            }
        }

        public void LimpiarDetalle(int indice)
        {
            _Ventas.LimpiarDetalle(indice);
            CopiarTotales();
        }

        public bool AsignarProducto(int indice, System.DateTime fechaEmision, int listaVentaId, Clases.Productos producto)
        {
            // Uses the note's BodegaId, unlike AsignarCantidad and AsignarUnidadMedida, which take
            // the warehouse from the caller.
            bool resultado = _Ventas.AsignarProducto(indice, fechaEmision, this.BodegaId, listaVentaId, producto);
            CopiarTotales();
            return resultado;
        }

        public bool AsignarCantidad(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId, decimal cantidad)
        {
            bool resultado = _Ventas.AsignarCantidad(indice, fechaEmision, bodegaId, listaVentaId, cantidad);
            CopiarTotales();
            return resultado;
        }

        public void AsignarPrecioUnitario(int indice, decimal precioUnitario)
        {
            _Ventas.AsignarPrecioUnitario(indice, this.BodegaId, 0, precioUnitario);
            CopiarTotales();
        }

        public void AsignarUnidadMedida(int indice, int unidadMedidaId, System.DateTime fechaEmision, int bodegaId, int listaVentaId)
        {
            _Ventas.AsignarUnidadMedida(indice, unidadMedidaId, fechaEmision, bodegaId, listaVentaId);
            CopiarTotales();
        }

        public void AsignarImpuestoValorAgregado(int indice, int impuestoValorAgregadoId)
        {
            _Ventas.AsignarImpuestoValorAgregado(indice, impuestoValorAgregadoId);
            CopiarTotales();
        }

        public void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            // Applies the rate to the whole sale; the overload below sets it for a single line.
            _Ventas.AsignarPorcentajeDescuento(porcentajeDescuento);
            CopiarTotales();
        }

        public void AsignarPorcentajeDescuento(int indice, decimal porcentajeDescuento)
        {
            _Ventas.AsignarPorcentajeDescuento(indice, porcentajeDescuento);
            CopiarTotales();
        }

        #endregion
    }
}
