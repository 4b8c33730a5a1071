/*
 * Holds a sales credit note while it is being edited: the inherited header, plus a list of grid
 * rows that are each turned into line amounts and then summed into the header totals. The
 * constructor sets the dates, the VAT rate and 100 blank rows. The note is then filled in one of
 * three ways: by searching a customer (BuscarTercero), a source invoice or document
 * (BuscarPorVenta, BuscarDocumento) or a saved note (Buscar), or row by row through the Asignar
 * setters, which take a row index. Each row change goes through CalcularTotalDetalle, which uses
 * the global parameters to pick a per-line or document-level discount calculation and then calls
 * CalcularTotal, which sums selected rows by tax id and picks one of four document total methods
 * by the same parameters. Notes of amounts alone skip the rows and use AsignarGravados and its
 * siblings with Totalizar. Most methods rethrow any failure as NegocioException with the original
 * message, while the search methods report through message boxes.
 */
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Datos;
using Ixmezo.Datos.Ventas;
using Ixmezo.Negocio.Winforms;
using Ixmezo.Negocio.Inventario.Winforms;
using System.Windows.Forms;
using Ixmezo.Entidades;
using Ixmezo.Entorno;
using System;
using Ixmezo.Utilitarios;
using Ixmezo.Clases;
using DatosSistema = Ixmezo.Datos.Async.Sistema;
using DatosVentas = Ixmezo.Datos.Async.Ventas;
using DatosInventario = Ixmezo.Datos.Async.Inventario;


namespace Ixmezo.Negocio.Ventas
{

    /// <summary>
    /// Extends the credit note entity, so header fields such as Gravados, IVA and Total are
    /// inherited and written directly by the calculation methods below. The rows in _Detalle and
    /// the global Variables.Parametros settings are the inputs every calculation reads.
    /// </summary>
    public class NotaCreditoVenta : Entidades.NotaCreditoVenta
    {
       
        private int ProcesoId = 5;
        /// <summary>
        /// Returns the list object held at the moment of the call. The parameterless
        /// ConsultarDetalle assigns a new list, so a reference taken before LimpiarDetalle keeps
        /// pointing at the old list. The two loading methods clear and refill the same list
        /// instead, so a reference taken before them stays current.
        /// </summary>
        public List<Clases.DetalleNotaCreditoVentaEdicion> Detalle { get { return _Detalle; } }
        /// <summary>
        /// Filled only by BuscarTercero, with the first customer record of the chosen third party;
        /// Limpiar does not reset it.
        /// </summary>
        public Entidades.TerceroCliente TerceroCliente { get { return _TerceroCliente; } }

        /// <summary>
        /// Row indexes passed to the Asignar and Calcular methods are positions in this list. An
        /// index past its end raises an out-of-range error that surfaces as NegocioException.
        /// </summary>
        private List<Clases.DetalleNotaCreditoVentaEdicion> _Detalle = new List<Clases.DetalleNotaCreditoVentaEdicion>();
        private Entidades.TerceroCliente _TerceroCliente = new Entidades.TerceroCliente();

        public Sistema.Modo Modo = Sistema.Modo.Agregar;
        public int BodegaId { get; set; }
        public bool NumeracionManual = false;
        public decimal MontoEntrega = 0.0M;
        public decimal Cambio = 0.0M;
        public bool CalculoSaldo = false;
        public String MensajeCalculoSaldo = "";
        public decimal Saldo { get; set; }
        public decimal BalancePrevio { get; set; }
        private bool _CalcularSaldo = false;
        public DateTime FechaVencimiento { get; set; }
        public string TipoFormaPago { get; set; }
        public string ReferenciaPago { get; set; }
        public int IntervaloDias { get; set; }
        public int NumeroCuotas { get; set; }
        public decimal ValorCuota { get; set; }
        public bool DiferirPago { get; set; }
        /// <summary>
        /// Written only in the discounted branch of CalcularTotal_DescuentoDetalle_IVA_Incluido,
        /// where it holds the line discounts restated at VAT-inclusive prices before they are taken
        /// off the total.
        /// </summary>
        decimal DescuentoPrecioVenta = 0.0M;
        /// <summary>
        /// The override exposes only a getter, so the payment method is set through
        /// AsignarFormaPago, which writes the base property.
        /// </summary>
        public override Entidades.FormaPago FormaPago
        {
            get
            {
                return base.FormaPago;
            }
        }
        /// <summary>
        /// Series and number of the document the note credits. BuscarDocumento stores the values it
        /// was given, while ConfigurarPropiedadesVentas and ConfigurarPropiedades copy them from a
        /// sale record.
        /// </summary>
        public string SerieVenta = "";
        public int NumeroVenta = 0;
        public bool RecibirProductos = false;
        public bool PagarDebito = false;
        // A note of amounts alone (no lines of products) sets Inventario to false; its journal lines are its detail.
        public bool Inventario = true;
        public bool AgregarDocumentoCuentaPorCobrar = false;
        /// <summary>
        /// BuscarDocumento sets this from whether its search found anything, so a failed search
        /// turns it back to false; ConfigurarPropiedadesVentas sets it to true.
        /// </summary>
        public bool ExisteVenta { get; private set; }
        /// <summary>
        /// BuscarDocumento fills only the one of these three that matches the searched document
        /// type; the other two keep whatever they held before.
        /// </summary>
        public Entidades.Venta Venta = new Entidades.Venta();
        public Entidades.Compra Compra = new Entidades.Compra();
        public Entidades.NotaDebitoVenta NotaDebitoVenta = new Entidades.NotaDebitoVenta();
        public List<Clases.DetalleLibroDiarioEdicion> DetalleLibroDiario = new List<Clases.DetalleLibroDiarioEdicion>();
        

        /// <summary>
        /// Starts a new note with the server date as both emission and due date, the VAT rate from
        /// the parameters, and 100 blank rows. Any failure, including one in the warehouse lookup,
        /// is rethrown as NegocioException carrying only the message.
        /// </summary>
        public NotaCreditoVenta(int documentoId, int ventaId)
        {
            try
            {
                this.DocumentoId = documentoId;
                // The first default price warehouse of the current establishment is stored in the
                // shared Variables.BodegaPreciosProductos, which the rest of the program can see.
                // If the query returns none, the previous value is left in place.
                List<Entidades.Bodega> bodegas = DatosSistema.Bodegas.Get().ConsultarPredeterminadaPrecioProducto(Variables.Establecimiento.EstablecimientoId);
                if (bodegas.Count > 0)
                {
                    Variables.BodegaPreciosProductos = bodegas[0];
                }
                ProcesoId = 5;
                // The chained assignment gives both dates the same server date value.
                this.FechaEmision = this.FechaVencimiento = Sistema.DateTime.Get().Fecha();
                this.PorcentajeIVA = Variables.Parametros.Porcentaje_Impuesto_Producto;
                // The parameterless overload builds blank rows; the overload taking an id loads
                // the lines of a saved note.
                this.ConsultarDetalle();
            }
            catch(Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void GenerarDesdePedido(int pedidoId)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Only stores the value. No totals are recomputed, and any exception is rethrown as
        /// NegocioException.
        /// </summary>
        public void AsignarFormaPago(Entidades.FormaPago formaPago)
        {
            try
            {
                base.FormaPago = formaPago;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Assigns a new list rather than filling the old one, so every row in the previous list,
        /// loaded or edited, is dropped from the note.
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _Detalle = new List<Clases.DetalleNotaCreditoVentaEdicion>();
                // The note starts with 100 blank rows for editing; only rows marked as selected
                // count in totals.
                for (int i = 1; i <= 100; i++)
                {
                    _Detalle.Add(new Clases.DetalleNotaCreditoVentaEdicion());
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void LimpiarDetalle()
        {
            try
            {
                // Clearing first also empties the old list object, so a caller still holding it
                // through Detalle sees no rows. Totals are not recomputed here, which is why
                // Limpiar calls CalcularTotal afterwards.
                _Detalle.Clear();
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Clears one row back to blank. The totals are recomputed while the row is still selected,
        /// using the zeroed values, and only then is it deselected.
        /// </summary>
        public void LimpiarDetalle(int indice)
        {
            try
            {
                // With ProductoId back at zero, the row no longer matches in
                // BuscarProductoExistente, so the same product can be added again. Genero,
                // GestionarSeries, TipoDescuento and the serial list are not reset and stay on the
                // row.
                _Detalle[indice].ProductoId = 0;
                _Detalle[indice].ImpuestoValorAgregadoId = 0;
                _Detalle[indice].UnidadMedidaId = 0;
                _Detalle[indice].CodigoProducto = null;
                _Detalle[indice].NombreProducto = null;
                _Detalle[indice].NombreUnidadMedida = null;
                _Detalle[indice].Cantidad = 0.0M;
                _Detalle[indice].CostoUnitario = 0.0M;
                _Detalle[indice].PrecioUnitario = 0.0M;
                _Detalle[indice].PorcentajeDescuento = 0.0M;
                _Detalle[indice].PorcentajeIVA = 0.0M;
                _Detalle[indice].IVAUnitario = 0.0M;
                _Detalle[indice].DescuentoUnitario = 0.0M;
                _Detalle[indice].Subtotal = 0.0M;
                _Detalle[indice].SubtotalDescuento = 0.0M;
                _Detalle[indice].SubtotalIVA = 0.0M;
                _Detalle[indice].SubtotalNeto = 0.0M;
                _Detalle[indice].Total = 0.0M;
                // Because price and quantity are now zero, the row recomputes to zero amounts and
                // CalcularTotal drops its old values from the header. Deselecting it afterwards
                // needs no further recompute.
                this.CalcularTotalDetalle(indice);
                _Detalle[indice].Seleccionado = false;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void Limpiar()
        {
            try
            {
                // Clearing the header and rows and then recomputing leaves every total at zero.
                this.NotaCreditoVentaId = 0;
                // Only the id, the customer and the debit note are reset. Serie, Numero, the
                // dates, Venta, Compra, _TerceroCliente and the header charges ICE and Miscelaneos
                // keep their values.
                this.TerceroId = 0;
                this.Tercero = null;
                this.NotaDebitoVenta = new Entidades.NotaDebitoVenta();
                this.LimpiarDetalle();
                // ICE and Miscelaneos are not cleared, so when either is set the Total computed
                // here equals their sum rather than zero.
                this.CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Fills one row from a chosen product and returns true, or throws NegocioException. The
        /// steps run in order: date validation, duplicate check, cost, price, unit check, row
        /// fields, serial selection, discount lookup and recompute. A failure from the discount
        /// step onwards leaves the row already filled and selected. The default quantity is 1.
        /// </summary>
        public bool AsignarProducto(int indice, DateTime fechaEmision, int bodegaId, int listaVentaId, Clases.Productos producto)
        {
            int Cantidad = 1;
            try
            {
                // Genero is upper-cased before it is compared, so a null Genero throws before any
                // row field is written.
                decimal costoUnitario = 0.0M;
                decimal precioUnitario = 0.0M;
                DateTime fechaHoraServidor = Sistema.DateTime.Get().Fecha();
                Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);
                // A product may appear on only one row; adding it again throws.
                if (BuscarProductoExistente(producto))
                {
                    throw new NegocioException("Producto ya existe...");
                }
                
                // Physical products take their cost from inventory; any other kind always uses the
                // last purchase cost.
                if (producto.Genero.ToUpper().Equals("FISICO"))
                {
                    // CostoPredeterminado is compared exactly, so only an upper-case U selects the
                    // last purchase cost for a physical product.
                    if (producto.CostoPredeterminado.Equals("U"))
                    {
                        costoUnitario = Convert.ToDecimal(producto.CostoUltimaCompra);
                    }
                    else
                    {
                        // For a past emission date the average cost is computed as of that date;
                        // otherwise the configured simple or average cost rule applies.
                        if (Convert.ToDateTime(this.FechaEmision) < DatosSistema.DateTime.Get().FechaHora())
                        {
                            // The branch is chosen from the note's own FechaEmision, but this
                            // average cost is computed at the fechaEmision argument; the else
                            // branch uses the note's date. The result is rounded to the cost
                            // decimals with midpoints away from zero, so with 2 decimals 4.125
                            // becomes 4.13.
                            costoUnitario = Math.Round(DatosSistema.Productos.Get().CostoPromedio(bodegaId,
                                  producto.ProductoId, fechaEmision), Variables.Parametros.Numero_Decimales_Costos,
                                  MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            if (Variables.Parametros.Calcular_Costo_Simple.Equals("S"))
                            {
                                // The simple rule takes the warehouse cost as returned, without
                                // rounding it to the cost decimals.
                                costoUnitario = DatosSistema.Productos.Get().CostoBodega(bodegaId, producto.ProductoId);
                            }
                            else
                            {
                                costoUnitario = Math.Round(DatosSistema.Productos.Get().CostoPromedio(bodegaId,
                                    producto.ProductoId, this.FechaEmision), Variables.Parametros.Numero_Decimales_Costos,
                                    MidpointRounding.AwayFromZero);
                            }
                        }
                
                    }
                }
                else
                {
                    costoUnitario = Convert.ToDecimal(producto.CostoUltimaCompra);
                }
                // Prices are rounded to the configured price decimals with midpoints away from
                // zero; with 2 decimals 1.005 becomes 1.01.
                precioUnitario = Math.Round(producto.Precio,
                       Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
              
                List<UnidadMedida> unidadesMedida = DatosSistema.UnidadesMedida.Get().Consultar(producto.UnidadMedidaId);
                // The unit is checked after the cost lookups but before any row field is written,
                // so a missing unit leaves the row as it was.
                if (unidadesMedida.Count <= 0)
                {
                    throw new NegocioException("Unidad de medida no existe...");
                }
               
                // The row takes the product's own unit and tax. The product's VAT percentage is
                // copied onto the row, but the line calculations take the rate from the parameters
                // instead.
                _Detalle[indice].ProductoId = producto.ProductoId;
                _Detalle[indice].CodigoProducto = producto.Codigo;
                _Detalle[indice].NombreProducto = producto.Nombre;
                _Detalle[indice].UnidadMedidaId = producto.UnidadMedidaId;
                _Detalle[indice].ImpuestoValorAgregadoId = producto.ImpuestoValorAgregadoId;
                _Detalle[indice].NombreUnidadMedida = producto.NombreUnidadMedida;
                _Detalle[indice].NombreImpuestoValorAgregado = producto.NombreImpuestoValorAgregado;
                _Detalle[indice].GestionarSeries = producto.GestionarSeries;
                _Detalle[indice].Genero = producto.Genero;
                _Detalle[indice].CostoSeleccionado = producto.CostoPredeterminado;
                _Detalle[indice].PorcentajeIVA = producto.PorcentajeImpuestoValorAgregado;
                _Detalle[indice].Cantidad = Cantidad;
                _Detalle[indice].CostoUnitario = costoUnitario;
                _Detalle[indice].CostoUltimaCompra = producto.CostoUltimaCompra;
                _Detalle[indice].PrecioUnitario = Math.Round(precioUnitario,
                    Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                _Detalle[indice].TipoDescuento = producto.TipoDescuento;
                // Seleccionado must be true before the discount and total steps, because both skip
                // unselected rows. If either step throws, the row stays filled and selected.
                _Detalle[indice].Seleccionado = true;
               
                    // Serials from any earlier product on this row are dropped before new ones are
                    // chosen.
                    _Detalle[indice].DetalleSeriesProductos.Clear();
                   // GestionarSeries is upper-cased before the comparison, so a null value throws
                   // here.
                   if (producto.GestionarSeries.ToUpper().Equals("S"))
                   {
                      _Detalle[indice].DetalleSeriesProductos = DatosInventario.SeriesProductos.Get().ConsultarDisponibles(producto.ProductoId);
                       frmEdicionEgresoSeriesProducto edicion = new frmEdicionEgresoSeriesProducto(_Detalle[indice].DetalleSeriesProductos);
                       // The dialog is modal, so the method waits until the user closes it and
                       // then takes the list it returns.
                       edicion.ShowDialog();
                       _Detalle[indice].DetalleSeriesProductos = edicion.ObtenerSeries();
                       // For serial-tracked products the quantity is the number of serials the
                       // user selected in the dialog, one unit each, replacing the default of 1.
                       _Detalle[indice].Cantidad = 0.0M;
                       foreach (DetalleSeriesProductos serie in _Detalle[indice].DetalleSeriesProductos)
                       {
                           if (serie.Seleccionado)
                           {
                               // Cantidad is the integer 1 declared at the top, so each selected
                               // serial adds one unit. With three of five serials selected the
                               // quantity is 3; with none it is 0, which gives a zero line.
                               _Detalle[indice].Cantidad = _Detalle[indice].Cantidad + Cantidad;
                              
                           }
                       }
                   }
                
                // The discount is looked up before the line total because the line calculation
                // reads the percentage it sets.
                CalcularDescuento(indice, bodegaId, listaVentaId);
               
                   
                    // Recomputes this row and then the whole document. The method returns true
                    // whenever it completes without an exception.
                    this.CalcularTotalDetalle(indice);
                    return true;
              }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarImpuestoValorAgregado(int indice, int impuestoValorAgregadoId)
        {
            try
            {
                // Rows without a product keep their tax unchanged. The first lookup result
                // supplies the name, and an empty result throws when indexed. The row's
                // PorcentajeIVA is not changed, because the tax id alone decides whether the row
                // is treated as taxed.
                if (_Detalle[indice].Seleccionado)
                {
                    List<ImpuestoValorAgregado> impuestos = DatosSistema.ImpuestoValorAgregado.Get().Consultar(impuestoValorAgregadoId);
                    _Detalle[indice].ImpuestoValorAgregadoId = impuestoValorAgregadoId;
                    _Detalle[indice].NombreImpuestoValorAgregado = impuestos[0].Nombre;
                }
                // CalcularTotalDetalle does nothing for an unselected row, so this call only has
                // an effect when the tax was actually set.
                CalcularTotalDetalle(indice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void CalcularTotalDetalle(int indice)
        {
            try
            {
                // Nothing at all happens for an unselected row, not even the document recompute,
                // so header totals change only when a selected row changes.
                if (_Detalle[indice].Seleccionado)
                {
                    // A value of N in either case selects the document-level calculation and
                    // anything else the per-line one. CalcularTotal applies the same test when it
                    // picks the document method.
                    if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                    {
                        CalcularDetalle_DescuentoPieFactura(indice);
                    }
                    else
                    {
                        CalcularDetalle_DescuentoDetalle(indice);
                    }
                    this.CalcularTotal();
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public bool AsignarCantidad(int indice, DateTime fechaEmision, int bodegaId, int listaVentaId, decimal cantidad)
        {
            try
            {
                // The warehouse and price list are required, and the date is validated, even for
                // rows without a product, before anything is written to the row.
                if (bodegaId <= 0)
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                if (listaVentaId <= 0)
                {
                     throw new NegocioException("Seleccione una lista de venta.");
                }
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);
                // The quantity is stored before the selection check, so it is kept even on a row
                // with no product.
                _Detalle[indice].Cantidad = cantidad;

                // Any decimal is accepted as the quantity, including zero or a negative value, and
                // the row's amounts follow it through the recompute.
                if (_Detalle[indice].Seleccionado)
                {
                    if (_Detalle[indice].Genero.ToUpper().Equals("FISICO"))
                    {
                        decimal stock = 0.0M;
                        DateTime fechaHoraInferior = Sistema.DateTime.Get().FechaHora();
                        // Stock is read but not used to reject the quantity in any branch.
                        if (fechaEmision < fechaHoraInferior)
                        {
                            stock = Ixmezo.Negocio.Sistema.Productos.Get().StockDisponible(bodegaId, _Detalle[indice].ProductoId);
                        }
                        else
                        {
                            if (Variables.Parametros.Calcular_Stock_Simple.ToUpper().Equals("S"))
                            {                               
                                  stock = Ixmezo.Negocio.Sistema.Productos.Get().StockDisponible(bodegaId, _Detalle[indice].ProductoId);                                
                            }
                            else
                            {
                                stock = Ixmezo.Negocio.Sistema.Productos.Get().StockDisponible(bodegaId, _Detalle[indice].ProductoId);
                            }
                        }
                    }
                }
                // The discount is looked up again because quantity-based discount tiers may change
                // with the new quantity.
                CalcularDescuento(indice, bodegaId, listaVentaId);
                // Returns true whenever it completes; errors arrive as NegocioException.
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarPrecioUnitario(int indice, decimal precioUnitario)
        {
            try
            {
                // The price is stored as given, without the price-decimal rounding that
                // AsignarProducto applies. The discount is not looked up again, so a discount tied
                // to the line amount keeps the value from its last lookup.
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].PrecioUnitario = precioUnitario;
                }
                CalcularTotalDetalle(indice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarUnidadMedida(int indice, int unidadMedidaId, DateTime fechaEmision, int bodegaId, int listaVentaId)
        {
            try
            {

                // For an unselected row nothing is stored and no recompute runs. Only the unit id
                // and name change; price and quantity are not converted between units.
                if (_Detalle[indice].Seleccionado)
                {
                    List<UnidadMedida> unidades = DatosSistema.UnidadesMedida.Get().Consultar(unidadMedidaId);
                    if (unidades.Count <= 0)
                    {
                        throw new NegocioException("Unidad de medida no existe.");
                    }
                    // The id is taken from the looked-up record rather than from the argument. The
                    // AsignarCantidad call below also requires a warehouse and price list and
                    // throws without them.
                    _Detalle[indice].UnidadMedidaId = unidades[0].UnidadMedidaId;
                    _Detalle[indice].NombreUnidadMedida = unidades[0].Nombre;
                    // Changing the unit reruns the quantity step with the same quantity so the
                    // discount and totals are refreshed.
                    this.AsignarCantidad(indice, fechaEmision, bodegaId, listaVentaId, Convert.ToDecimal(_Detalle[indice].Cantidad));
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                // The document-level percentage is read only by the two
                // CalcularTotal_DescuentoPieFactura methods. With per-line discounts it is stored
                // here but does not affect the totals.
                this.PorcentajeDescuento = porcentajeDescuento;
                CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarMiscelaneos(decimal miscelaneos)
        {
            try
            {
                // Miscellaneous charges are added to Total after VAT in all four document total
                // methods, so they are never taxed; Totalizar does not include them.
                this.Miscelaneos = miscelaneos;
                this.CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarICE(decimal ice)
        {
            try
            {
                // ICE is handled like Miscelaneos: it is added to Total after VAT is worked out
                // and is left out of Totalizar.
                this.ICE = ice;
                this.CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void CalcularDescuento(int indice, int bodegaId, int listaVentaId)
        {
            try
            {
                decimal descuento = 0.0M;
                // Rows without a product skip the whole method, including the customer check, and
                // keep their current discount percentage.
                if (_Detalle[indice].Seleccionado)
                {

                    //-----encabezado-----------
                    if (this.TerceroId <= 0)
                    {
                        // A customer must be chosen before any line discount is looked up;
                        // products and quantities cannot be set without one.
                        throw new NegocioException("Seleccione un cliente por favor.");
                    }

                    // Non-physical products skip the price-list lookup, so their discount stays 0,
                    // and in percentage mode their line percentage is set to 0.
                    if (_Detalle[indice].Genero.ToUpper().Equals("FISICO"))
                    {
                        PrecioProducto preciosProductos = Sistema.Productos.Get().PrecioProducto(bodegaId,
                            listaVentaId, _Detalle[indice].ProductoId);

                        // The discount comes from the price list of this warehouse and sale list
                        // and depends on quantity and line amount (price times the new quantity, as
                        // the subtotal is only worked out after it), so it is looked up again
                        // whenever the quantity changes.
                        descuento = Sistema.DescuentosPrecioProducto.Get().Consultar(preciosProductos.PrecioProductoId,
                           Convert.ToDecimal(_Detalle[indice].Cantidad), Convert.ToDecimal(_Detalle[indice].PrecioUnitario * _Detalle[indice].Cantidad), Variables.Parametros.Tipo_Calculo_Descuento_Producto,
                           _Detalle[indice].TipoDescuento);
                    }
                    // With per-line discounts, the looked-up value is applied according to
                    // Tipo_Calculo_Descuento_Producto; both comparisons ignore case.
                    if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("S"))                  
                    {
                        if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                        {
                            // In percentage mode the looked-up value is stored as the line's
                            // discount percentage.
                            _Detalle[indice].PorcentajeDescuento = descuento;                           
                        }
                        else
                        {
                            // In amount mode a positive discount is only checked against the unit
                            // price and is never stored on the line; a discount larger than the
                            // price throws.
                            if (descuento > 0.0M)
                            {
                                // A price of 10.00 with a discount of 12.00 gives -2.00 and
                                // throws. If the price is null, the difference is null, the
                                // comparison is false and nothing is thrown.
                                decimal? descPrecioVenta = _Detalle[indice].PrecioUnitario - descuento;
                                if (descPrecioVenta < 0.0M)
                                {
                                    throw new NegocioException("El valor de descuento es negativo y no se aplicará.");
                                }
                            }
                            else
                            {
                                _Detalle[indice].PorcentajeDescuento = 0.0M;
                            }
                        }
                    }
                    else
                    {
                        // When discounts are set at document level, any line percentage is
                        // cleared.
                        _Detalle[indice].PorcentajeDescuento = 0.0M;
                    }
                    

                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private bool BuscarProductoExistente(Clases.Productos producto)
        {
            try
            {
                // Matches on ProductoId alone and checks every row, selected or not, returning at
                // the first hit. Rows cleared by LimpiarDetalle(int) have ProductoId 0 and do not
                // block a product.
                foreach (Clases.DetalleNotaCreditoVentaEdicion detalle in _Detalle)
                {
                    if (detalle.ProductoId.Equals(producto.ProductoId))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public bool EditarSeriesProducto(int indice, DateTime fechaEmision, int bodegaId, int listaVentaId)
        {
            try
            {
                // Rows whose product does not manage serials skip everything and still return
                // true. A null GestionarSeries throws here.
                if (_Detalle[indice].GestionarSeries.ToUpper().Equals("S"))
                {
                    frmEdicionEgresoSeriesProducto edicion = new frmEdicionEgresoSeriesProducto(_Detalle[indice].DetalleSeriesProductos);
                    // The dialog receives the row's list itself, and ObtenerSeries is not called
                    // afterwards, so the count below reads the list as it stands once the dialog
                    // closes.
                    edicion.ShowDialog();
                    // After the serials dialog, the quantity becomes the number of serials in the
                    // list, one unit per serial.
                    _Detalle[indice].Cantidad = 0.0M;
                    decimal cantidad = 0.0M;
                    // Every entry in the list is counted, whether it is marked Seleccionado or
                    // not, so a list of four serials gives a quantity of 4. AsignarProducto counts
                    // only marked serials.
                    foreach (DetalleSeriesProductos serie in _Detalle[indice].DetalleSeriesProductos)
                    {
                        cantidad = cantidad + decimal.One;
                    }
                    // AsignarCantidad requires a warehouse and price list, looks up the discount
                    // again, and recomputes the row and the document.
                    this.AsignarCantidad(indice, fechaEmision, bodegaId, listaVentaId, cantidad);
                    // Recomputes the row and the document once more from the same values, which
                    // leaves the results as they were.
                    this.CalcularTotalDetalle(indice);

                }
               
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Loads the lines of a saved note, re-reading product, unit and tax names; any missing
        /// reference throws and leaves the list partly filled.
        /// </summary>
        private void ConsultarDetalle(int NotaCreditoVentaId)
        {
            try
            {
                // The query runs before the list is cleared, so if it fails the current rows stay
                // in place.
                List<Clases.DetalleNotaCreditoVenta> detalleComprasVenta = DatosVentas.DetalleNotaCreditoVenta.Get().Consultar(NotaCreditoVentaId);
                // The list object is cleared and refilled rather than replaced, so references
                // obtained earlier from Detalle stay current.
                _Detalle.Clear();
                int indice = 0;
                foreach (Clases.DetalleNotaCreditoVenta detalle in detalleComprasVenta)
                {
                    Clases.DetalleNotaCreditoVentaEdicion detalleEdicion = new Clases.DetalleNotaCreditoVentaEdicion();
                    List<Entidades.Producto> productos = DatosSistema.Productos.Get().Consultar(detalle.ProductoId);
                    if (productos.Count <= 0)
                    {
                        throw new NegocioException("Producto inexistente...");
                    }
                    List<Entidades.UnidadMedida> unidadesMedida = DatosSistema.UnidadesMedida.Get().Consultar(detalle.UnidadMedidaId);
                    if (unidadesMedida.Count <= 0)
                    {
                        throw new NegocioException("Unidad medida inexistente...");
                    }
                    List<Entidades.ImpuestoValorAgregado> impuestos = DatosSistema.ImpuestoValorAgregado.Get().Consultar(detalle.ImpuestoValorAgregadoId);
                    if (impuestos.Count <= 0)
                    {
                        throw new NegocioException("Impuesto al valor agregado no existe...");
                    }
                    detalleEdicion.ProductoId = detalle.ProductoId;
                    detalleEdicion.CodigoProducto = productos[0].Codigo;
                    detalleEdicion.NombreProducto = productos[0].Nombre;
                    detalleEdicion.UnidadMedidaId = detalle.UnidadMedidaId;
                    detalleEdicion.ImpuestoValorAgregadoId = detalle.ImpuestoValorAgregadoId;
                    detalleEdicion.NombreImpuestoValorAgregado = impuestos[0].Nombre;
                    detalleEdicion.NombreUnidadMedida = unidadesMedida[0].Nombre;
                    detalleEdicion.GestionarSeries = detalle.GestionarSeries;
                    detalleEdicion.Genero = detalle.Genero;
                    detalleEdicion.Cantidad = detalle.Cantidad;
                    // Stored line amounts are copied here, but the CalcularTotalDetalle call below
                    // recomputes Subtotal, SubtotalIVA, Total and the other amounts from price and
                    // quantity under the current parameters, overwriting them.
                    detalleEdicion.CostoUnitario = detalle.CostoUnitario;
                    detalleEdicion.PrecioUnitario = detalle.PrecioUnitario;
                    detalleEdicion.PrecioNeto = detalle.PrecioNeto;
                    detalleEdicion.PorcentajeIVA = detalle.PorcentajeIVA;
                    // The saved discount percentage survives only if the current parameters keep
                    // it, because the document-level line calculation resets it to 0.
                    detalleEdicion.PorcentajeDescuento = detalle.PorcentajeDescuento;
                    detalleEdicion.DescuentoUnitario = detalle.DescuentoUnitario;
                    detalleEdicion.IVAUnitario = detalle.IVAUnitario;
                    detalleEdicion.Total = detalle.Total;
                    detalleEdicion.Subtotal = detalle.Subtotal;
                    detalleEdicion.SubtotalDescuento = detalle.SubtotalDescuento;
                    detalleEdicion.SubtotalNeto = detalle.SubtotalNeto;
                    detalleEdicion.SubtotalIVA = detalle.SubtotalIVA;
                    detalleEdicion.CostoSeleccionado = detalle.CostoSeleccionado;
                    detalleEdicion.GestionarSeries = detalle.GestionarSeries;
                    detalleEdicion.TipoDescuento = detalle.TipoDescuento;
                    // Rows are marked selected before the recompute so that CalcularTotalDetalle
                    // and CalcularTotal include them.
                    detalleEdicion.Seleccionado = true;
                    //---CARGAR SERIES----
                 
                    detalleEdicion.DetalleSeriesProductos = Ixmezo.Datos.Async.Ventas.DetalleSerieProductoVenta.Get().Consultar(detalle.DetalleNotaCreditoVentaId);

                    List<Entidades.DatoAdicionalDetalleNotaCreditoVenta> datos = Ixmezo.Datos.Ventas.DatosAdicionalesDetalleNotaCreditoVenta.Get().ConsultarPorDetalleNotaCreditoVenta(detalle.DetalleNotaCreditoVentaId);
                    if (datos.Count > 0)
                    {
                        // A saved extra description replaces the product name on this line.
                        detalleEdicion.NombreProducto = datos[0].Descripcion;
                    }

                    // Rows are appended to a list that started empty, so each new row sits at
                    // position indice when it is recomputed. CalcularTotal therefore runs once per
                    // loaded row, each time over the rows loaded so far.
                    _Detalle.Add(detalleEdicion);
                    // The row index advances alongside the list, so each loaded row is recomputed
                    // right after it is added.
                    this.CalcularTotalDetalle(indice);
                    indice = indice + 1;
                }

                // Blank rows are appended after the loaded lines so the grid still has free rows
                // for new entries.
                for (int i = 0; i <= 100; i++)
                {
                    // The loop runs from 0 through 100 and adds 101 blank rows, one more than the
                    // parameterless ConsultarDetalle creates.
                    _Detalle.Add(new Clases.DetalleNotaCreditoVentaEdicion());
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Loads the lines of the original invoice into this note; serials start empty because they
        /// are chosen again for the note.
        /// </summary>
        private void ConsultarDetalleVenta(int VentaId)
        {
            try
            {
                // The sale lines are read before the list is cleared, so a failing query leaves
                // the current rows in place.
                List<Clases.DetalleVenta> detalleVenta = DatosVentas.DetalleVenta.Get().Consultar(VentaId);
                _Detalle.Clear();
                int indice = 0;
                foreach (Clases.DetalleVenta detalle in detalleVenta)
                {
                    Clases.DetalleNotaCreditoVentaEdicion detalleEdicion = new Clases.DetalleNotaCreditoVentaEdicion();
                    List<Entidades.Producto> productos = DatosSistema.Productos.Get().Consultar(detalle.ProductoId);
                    if (productos.Count <= 0)
                    {
                        throw new NegocioException("Producto inexistente...");
                    }
                    List<Entidades.UnidadMedida> unidadesMedida = DatosSistema.UnidadesMedida.Get().Consultar(detalle.UnidadMedidaId);
                    if (unidadesMedida.Count <= 0)
                    {
                        throw new NegocioException("Unidad medida inexistente...");
                    }
                    List<Entidades.ImpuestoValorAgregado> impuestos = DatosSistema.ImpuestoValorAgregado.Get().Consultar(detalle.ImpuestoValorAgregadoId);
                    if (impuestos.Count <= 0)
                    {
                        throw new NegocioException("Impuesto al valor agregado no existe...");
                    }
                    detalleEdicion.ProductoId = detalle.ProductoId;
                    detalleEdicion.CodigoProducto = productos[0].Codigo;
                    detalleEdicion.NombreProducto = productos[0].Nombre;
                    detalleEdicion.UnidadMedidaId = detalle.UnidadMedidaId;
                    detalleEdicion.ImpuestoValorAgregadoId = detalle.ImpuestoValorAgregadoId;
                    detalleEdicion.NombreImpuestoValorAgregado = impuestos[0].Nombre;
                    detalleEdicion.NombreUnidadMedida = unidadesMedida[0].Nombre;
                    detalleEdicion.GestionarSeries = detalle.GestionarSeries;
                    detalleEdicion.Genero = detalle.Genero;
                    detalleEdicion.Cantidad = detalle.Cantidad;
                    detalleEdicion.CostoUnitario = detalle.CostoUnitario;
                    // Unlike the saved-note loader, this one also copies TotalCosto. The unit cost
                    // comes from the sale line rather than from a new inventory lookup.
                    detalleEdicion.TotalCosto = detalle.TotalCosto;
                    detalleEdicion.PrecioUnitario = detalle.PrecioUnitario;
                    detalleEdicion.PrecioNeto = detalle.PrecioNeto;
                    detalleEdicion.PorcentajeIVA = detalle.PorcentajeIVA;
                    detalleEdicion.PorcentajeDescuento = detalle.PorcentajeDescuento;
                    detalleEdicion.DescuentoUnitario = detalle.DescuentoUnitario;
                    detalleEdicion.IVAUnitario = detalle.IVAUnitario;
                    detalleEdicion.Total = detalle.Total;
                    detalleEdicion.Subtotal = detalle.Subtotal;
                    detalleEdicion.SubtotalDescuento = detalle.SubtotalDescuento;
                    detalleEdicion.SubtotalNeto = detalle.SubtotalNeto;
                    detalleEdicion.SubtotalIVA = detalle.SubtotalIVA;
                    detalleEdicion.CostoSeleccionado = detalle.CostoSeleccionado;
                    detalleEdicion.GestionarSeries = detalle.GestionarSeries;
                    detalleEdicion.TipoDescuento = detalle.TipoDescuento;
                    // The copied sale amounts are recomputed right after this row is added, under
                    // the current parameters, as in the saved-note loader.
                    detalleEdicion.Seleccionado = true;
                    //---CARGAR SERIES----

                    detalleEdicion.DetalleSeriesProductos = new List<Clases.DetalleSeriesProductos>();

                 

                    _Detalle.Add(detalleEdicion);
                    this.CalcularTotalDetalle(indice);
                    indice = indice + 1;
                }

                // As in the saved-note loader, 101 blank rows follow the loaded lines.
                for (int i = 0; i <= 100; i++)
                {
                    _Detalle.Add(new Clases.DetalleNotaCreditoVentaEdicion());
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Copies the header of the original invoice into this note and then loads its lines; only
        /// order 1 does anything.
        /// </summary>
        private void ConfigurarPropiedadesVentas(int orden, Entidades.Venta _Venta)
        {
            try
            {
                if (orden == 1)
                {

                    //------ENCABEZADO-------
                    this.PuntoEmisionId = _Venta.PuntoEmisionId;
                    // The warehouse comes from the sale through Ventas.ObtenerBodegaId. The note's
                    // own id, series, number, document id and authorization are not copied, so
                    // those stay as they were.
                    this.BodegaId = Negocio.Ventas.Ventas.Get().ObtenerBodegaId(_Venta.VentaId);                  
                    this.TerceroId = _Venta.TerceroId;
                    this.VendedorId = _Venta.VendedorId;
                    this.EstadoDocumentoId = _Venta.EstadoDocumentoId;
                    this.FechaEmision = _Venta.FechaEmision;
                    this.Notas = _Venta.Notas;
                    this.FechaVencimiento = _Venta.FechaVencimiento;
                    // The copied header totals last only until ConsultarDetalleVenta below: when
                    // the sale has at least one line, each line's recompute runs CalcularTotal and
                    // replaces them. ICE, Excentos and NoObjeto are not copied.
                    this.Gravados = _Venta.Gravados;
                    this.NoGravados = _Venta.NoGravados;
                    this.Subtotales = _Venta.Subtotales;
                    this.PorcentajeDescuento = _Venta.PorcentajeDescuento;
                    this.DescuentoGravados = _Venta.DescuentoGravados;
                    this.DescuentoNoGravados = _Venta.DescuentoNoGravados;
                    this.Descuento = _Venta.Descuento;
                    this.SubtotalNoGravados = _Venta.SubtotalNoGravados;
                    this.SubtotalGravados = _Venta.SubtotalGravados;
                    this.Subtotal = _Venta.Subtotal;
                    this.PorcentajeIVA = _Venta.PorcentajeIVA;
                    this.Miscelaneos = _Venta.Miscelaneos;
                    this.IVA = _Venta.IVA;
                    this.Total = _Venta.Total;
                    this.SerieVenta = _Venta.Serie;
                    this.NumeroVenta = _Venta.Numero;
                    this.Venta = _Venta;
                    this.ExisteVenta = true;
                    // FirstOrDefault gives null when the third party is not found, and then both
                    // the note and the sale hold null. No customer check is made here.
                    this.Tercero = this.Venta.Tercero = Sistema.Terceros.Get().Consultar(_Venta.TerceroId).FirstOrDefault();
                    ConsultarDetalleVenta(_Venta.VentaId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Fills this note from a saved one, including its linked invoice number when one exists;
        /// only order 1 does anything.
        /// </summary>
        private void ConfigurarPropiedades(int orden, Entidades.NotaCreditoVenta _NotaCreditoVenta)
        {
            try
            {
                if (orden == 1)
                {

                    //------ENCABEZADO-------
                    this.NotaCreditoVentaId = _NotaCreditoVenta.NotaCreditoVentaId;
                    // Unlike the sale-based setup, this copies the note's own id, series, number
                    // and authorization, so the object takes on the saved note's identity.
                    this.DocumentoId = _NotaCreditoVenta.DocumentoId;
                    this.PuntoEmisionId = _NotaCreditoVenta.PuntoEmisionId;
                    this.TerceroId = _NotaCreditoVenta.TerceroId;
                    this.VendedorId = _NotaCreditoVenta.VendedorId;
                    this.EstadoDocumentoId = _NotaCreditoVenta.EstadoDocumentoId;
                    this.FechaEmision = _NotaCreditoVenta.FechaEmision;
                    this.Serie = _NotaCreditoVenta.Serie;
                    this.Numero = _NotaCreditoVenta.Numero;
                    this.Autorizacion = _NotaCreditoVenta.Autorizacion;
                    this.Notas = _NotaCreditoVenta.Notas;
                    this.FechaVencimiento = _NotaCreditoVenta.FechaVencimiento;
                    // As in the sale-based setup, these totals are replaced by the recompute in
                    // ConsultarDetalle whenever the note has at least one saved line.
                    this.Gravados = _NotaCreditoVenta.Gravados;
                    this.NoGravados = _NotaCreditoVenta.NoGravados;
                    this.Subtotales = _NotaCreditoVenta.Subtotales;
                    this.PorcentajeDescuento = _NotaCreditoVenta.PorcentajeDescuento;
                    this.DescuentoGravados = _NotaCreditoVenta.DescuentoGravados;
                    this.DescuentoNoGravados = _NotaCreditoVenta.DescuentoNoGravados;
                    this.Descuento = _NotaCreditoVenta.Descuento;
                    this.SubtotalNoGravados = _NotaCreditoVenta.SubtotalNoGravados;
                    this.SubtotalGravados = _NotaCreditoVenta.SubtotalGravados;
                    this.Subtotal = _NotaCreditoVenta.Subtotal;
                    this.PorcentajeIVA = _NotaCreditoVenta.PorcentajeIVA;
                    this.Miscelaneos = _NotaCreditoVenta.Miscelaneos;
                    this.IVA = _NotaCreditoVenta.IVA;
                    this.Total = _NotaCreditoVenta.Total;


                    // Only the first linked invoice is shown as the source of the note.
                    List<Entidades.Venta> ventas = Datos.Async.Ventas.NotasCreditoVentaPorVenta.Get().ConsultarPorNotaCredito(_NotaCreditoVenta.NotaCreditoVentaId);
                    if (ventas.Count > 0)
                    {
                        this.SerieVenta = ventas[0].Serie;
                        this.NumeroVenta = ventas[0].Numero;
                        // BodegaId is set only when a linked sale exists; otherwise it keeps its
                        // previous value.
                        this.BodegaId = Negocio.Ventas.Ventas.Get().ObtenerBodegaId(ventas[0].VentaId);
                    }
                    ConsultarDetalle(_NotaCreditoVenta.NotaCreditoVentaId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Search mode: 0 by id, 1 by code, 2 by identification, 3 by name. Any other value makes
        /// no search and returns an empty third party, which is not checked as a customer.
        /// </summary>
        public Entidades.Tercero BuscarTercero(string cadbus, int orden)
        {
            try
            {
                // Because the method starts from a new instance, an orden outside 0 to 3 leaves a
                // non-null object, so the customer check below runs on it with whatever TerceroId
                // a new Tercero carries.
                Entidades.Tercero tercero = new Entidades.Tercero();
                switch (orden)
                {
                    case 0: //buscar por id...
                        // A non-numeric cadbus makes Convert.ToInt32 throw; the catch below shows
                        // the message, and the method returns null.
                        tercero = Sistema.Terceros.Get().Consultar(Convert.ToInt32(cadbus)).FirstOrDefault();                       
                        break;
                    case 1: //buscar por codigo...
                        // Searches 1 to 3 match by pattern among customer third parties and keep
                        // the first result; FirstOrDefault yields null when nothing matches.
                        tercero = Sistema.Terceros.Get().ConsultarCodigoLike(TipoTercero.Cliente, cadbus).FirstOrDefault();                        
                        break;
                    case 2: //buscar por identificacion...
                        tercero = Sistema.Terceros.Get().ConsultarIdentificacionLike(TipoTercero.Cliente, cadbus).FirstOrDefault();                        
                        break;
                    case 3: //buscar por nombre...
                        tercero = Sistema.Terceros.Get().ConsultarNombreLike(TipoTercero.Cliente, cadbus).FirstOrDefault();                        
                        break;
                }
                // A null from a search without matches skips this block and is returned as is,
                // leaving the note's customer unchanged. Callers get the same null after an error.
                if (tercero != null)
                {
                    List<Entidades.TerceroCliente> clientes = Sistema.TerceroCliente.Get().ConsultarIdTercero(tercero.TerceroId);
                    if (clientes.Count <= 0)
                    {
                        // A third party is accepted only if it is also registered as a customer;
                        // its seller becomes the note's seller.
                        throw new NegocioException("El tercero seleccionado no es cliente.");
                    }
                    this.Tercero = tercero;
                    // The first customer record is kept for the TerceroCliente property; only its
                    // seller is copied into the note.
                    this._TerceroCliente = clientes[0];
                    this.TerceroId = tercero.TerceroId;
                    this.VendedorId = clientes[0].VendedorId;
                }
                return tercero;
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user and the method returns null instead of
                // throwing.
                MessageBox.Show(ex.Message, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                // The note is looked up by establishment, series and number. Each refusal below
                // shows its own message and returns false without changing the note.
                List<Entidades.NotaCreditoVenta> NotaCreditoVentas = Datos.Async.Ventas.NotasCreditoVenta.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId,
                    serie, numero);
                if (NotaCreditoVentas.Count <= 0)
                {
                    MessageBox.Show("Documento no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Two or more documents with the same series and number are refused instead of
                // picking one.
                if (NotaCreditoVentas.Count > 1)
                {
                    MessageBox.Show("Existen " + NotaCreditoVentas.Count.ToString() + " documentos con esta misma serie y número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // A document with status 3 is treated as cancelled and cannot be opened for
                // editing.
                if (NotaCreditoVentas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    MessageBox.Show("La Nota de Crédito No: " + serie + "-" + numero.ToString() + " se encuentra anulada y no se puede modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                List<Entidades.Venta> ventas = Negocio.Ventas.NotaCreditoVentaPorVenta.Get().ConsultarPorNotaCreditoVenta(NotaCreditoVentas[0].NotaCreditoVentaId);
                if (ventas.Count > 0)
                {
                    // Concatenating onto a null string treats it as empty, so the message is built
                    // from one line per linked invoice, each showing its series and number.
                    string mensaje = null;
                    foreach (Entidades.Venta venta in ventas)
                    {
                        mensaje = mensaje + "Factura No. " + venta.Serie + "-" + venta.Numero.ToString() + System.Environment.NewLine;
                    }
                    // This is only a warning; loading continues after the user closes it.
                    MessageBox.Show("La Nota de Crédito No: " + serie + "-" + numero.ToString() + " tiene las siguientes Facturas/Venta relacionadas: " + System.Environment.NewLine + System.Environment.NewLine + mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // A non-empty text lists related documents. It is shown first, and then the user
                // is asked to confirm, with No as the default button.
                string resultado = Negocio.Ventas.NotasCreditoVenta.Get().ConsultarDocumentosRelacionados(NotaCreditoVentas[0].NotaCreditoVentaId);
                if (!string.IsNullOrEmpty(resultado))
                {
                    MessageBox.Show(resultado, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // DialogResult.ToString() yields the enum member's name, so the comparison
                    // below is against the text No.
                    string GuardarDatos = MessageBox.Show("Estos movimientos se modificarán en el momento de guardar el documento. " + System.Environment.NewLine + "¿Desea Continuar?", Variables.TituloAplicacion, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2).ToString();
                    // Answering No stops loading, so the note is not filled when the user declines
                    // to have related movements changed on save.
                    if (GuardarDatos == "No")
                    {
                        return false;
                    }
                }
                // The note is loaded last, after every check and confirmation has passed.
                this.ConfigurarPropiedades(1, NotaCreditoVentas[0]);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public bool BuscarPorVenta(int documentoId, string serie, int numero)
        {
            try
            {
                // Unlike Buscar, this query includes documentoId as well as the establishment,
                // series and number.
                List<Entidades.Venta> ventas = Ixmezo.Datos.Async.Ventas.Ventas.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId,
                    documentoId,serie, numero);
                if (ventas.Count <= 0)
                {
                    MessageBox.Show("Venta no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (ventas.Count > 1)
                {
                    MessageBox.Show("Existen " + ventas.Count.ToString() + " documentos con esta misma serie y número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // A cancelled sale is refused, with a message naming its series and number.
                if (ventas[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    MessageBox.Show("La _Venta No: " + serie + "-" + numero.ToString() + " se encuentra anulada y no se puede modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // Existing notes for this invoice only produce a warning; another note can still
                // be made from it.
                List<Entidades.NotaCreditoVenta> nc = Ixmezo.Datos.Async.Ventas.NotasCreditoVentaPorVenta.Get().ConsultarPorVenta(ventas[0].VentaId);
                if (nc.Count > 0)
                {
                    string mensaje = null;
                    foreach (Entidades.NotaCreditoVenta NotaCredito in nc)
                    {
                        mensaje = mensaje + "Nota de Crédito No. " + NotaCredito.Serie + "-" + NotaCredito.Numero.ToString() + System.Environment.NewLine;
                    }
                    MessageBox.Show("La Factura No: " + serie + "-" + numero.ToString() + " tiene las siguientes Notas de Créditos relacionadas: " + System.Environment.NewLine + System.Environment.NewLine + mensaje, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Loading the sale replaces the header fields and rows with the sale's; no
                // customer check is made.
                this.ConfigurarPropiedadesVentas(1, ventas[0]);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Finds the document the note credits: a sale (invoice 6 or sales note 5), a sales debit note
        /// (55) or, for any other type, a purchase; the note takes its customer and number.
        /// </summary>
        public bool BuscarDocumento(int documentoId, string serie, int numero)
        {
            try
            {
                Entidades.Tercero tercero;
                if (documentoId == 6 || documentoId == 5)
                {
                    List<Entidades.Venta> ventas = DatosVentas.Ventas.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                    // When nothing is found, the method returns false with no message, and the
                    // fields assigned before this call keep their values.
                    this.ExisteVenta = ventas.Count > 0;
                    if (!this.ExisteVenta) return false;
                    this.Venta = ventas[0];
                    this.TerceroId = this.Venta.TerceroId;
                    // Only this branch copies the seller; the debit-note and purchase branches
                    // leave VendedorId as it was.
                    this.VendedorId = this.Venta.VendedorId;
                    tercero = this.Venta.Tercero = Sistema.Terceros.Get().Consultar(this.TerceroId).FirstOrDefault();
                }
                else if (documentoId == (int)Constantes.DOCUMENTOS.VENTAS_NOTA_DEBITO)
                {
                    List<Entidades.NotaDebitoVenta> notasDebito = DatosVentas.NotasDebitoVenta.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                    this.ExisteVenta = notasDebito.Count > 0;
                    if (!this.ExisteVenta) return false;
                    this.NotaDebitoVenta = notasDebito[0];
                    this.TerceroId = this.NotaDebitoVenta.TerceroId;
                    tercero = this.NotaDebitoVenta.Tercero = Sistema.Terceros.Get().Consultar(this.TerceroId).FirstOrDefault();
                }
                else
                {
                    // Every other documentoId, including ones not listed above, is searched as a
                    // purchase.
                    List<Entidades.Compra> compras = Ixmezo.Datos.Async.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                    this.ExisteVenta = compras.Count > 0;
                    if (!this.ExisteVenta) return false;
                    this.Compra = compras[0];
                    this.TerceroId = this.Compra.TerceroId;
                    tercero = this.Compra.Tercero = Sistema.Terceros.Get().Consultar(this.TerceroId).FirstOrDefault();
                }
                // Tercero is null if the third party is missing. No rows or totals are loaded
                // here, so the note keeps its current detail.
                this.Tercero = tercero;
                // The series and number are stored as the caller passed them, not read back from
                // the found record.
                this.SerieVenta = serie;
                this.NumeroVenta = numero;
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The amounts of a note without products: VAT on the taxed amount at the note's rate.
        /// </summary>
        private void Totalizar()
        {
            // Each subtotal equals its gross amount because notes without products carry no
            // discount. With Gravados 100.00, NoGravados 50.00 and 12 percent, Subtotales is
            // 150.00, IVA 12.00 and Total 162.00.
            this.SubtotalGravados = this.Gravados;
            this.SubtotalNoGravados = this.NoGravados;
            this.SubtotalExcentos = this.Excentos;
            this.SubtotalNoObjeto = this.NoObjeto;
            this.Subtotales = this.Gravados + this.NoGravados + this.Excentos + this.NoObjeto;
            this.Subtotal = this.Subtotales;
            // VAT uses the note's PorcentajeIVA, rounded to cents with midpoints away from zero.
            // ICE and Miscelaneos do not enter this total.
            this.IVA = Math.Round(this.Gravados * this.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            this.Total = this.Subtotal + this.IVA;
        }

        /// <summary>
        /// Each of these four setters stores one amount and reruns Totalizar. CalcularTotal
        /// rebuilds Gravados, NoGravados and Excentos from the rows, so calling it after these
        /// setters would replace the amounts entered here.
        /// </summary>
        public void AsignarGravados(decimal monto) { this.Gravados = monto; Totalizar(); }

        public void AsignarNoGravados(decimal monto) { this.NoGravados = monto; Totalizar(); }

        public void AsignarExcentos(decimal monto) { this.Excentos = monto; Totalizar(); }

        public void AsignarNoObjeto(decimal monto) { this.NoObjeto = monto; Totalizar(); }

        public void ActivarCalculoSaldo()
        {
            this._CalcularSaldo = true;
        }

        public void DesactivarCalculoSaldo()
        {
            this._CalcularSaldo = false;
        }

        //CALCULO PARA DETALLE ---------------------------------------------------------------
        public void CalcularDetalle_DescuentoDetalle(int indice)
        {
            try
            {
                // Unselected rows are left untouched.
                if (_Detalle[indice].Seleccionado)
                {
                    // Amounts are zeroed so that each branch starts clean. PorcentajeDescuento is
                    // kept because it holds the result of CalcularDescuento, which the branches
                    // read.
                    _Detalle[indice].DescuentoUnitario = 0.0M;
                    _Detalle[indice].IVAUnitario = 0.0M;
                    _Detalle[indice].PrecioNeto = 0.0M;
                    _Detalle[indice].Subtotal = 0.0M;
                    _Detalle[indice].SubtotalDescuento = 0.0M;
                    _Detalle[indice].SubtotalNeto = 0.0M;
                    _Detalle[indice].SubtotalIVA = 0.0M;
                    _Detalle[indice].Total = 0.0M;

                    // Tax ids 2 and 3 take the taxed path; every other id, including 1 and 5,
                    // takes the untaxed path with no VAT.
                    if (_Detalle[indice].ImpuestoValorAgregadoId == 2 ||
                        _Detalle[indice].ImpuestoValorAgregadoId == 3)
                    {
                   
                        // Impuesto_Incluido_Precio_Venta must be exactly S; lower case or any
                        // other value selects the VAT-added path.
                        if (Variables.Parametros.Impuesto_Incluido_Precio_Venta.Equals("S"))
                        {
                            CalcularDetalle_DescuentoDetalle_Gravados_IVA_Incluido(indice);
                        }
                        else
                        {
                            CalcularDetalle_DescuentoDetalle_Gravados_IVA_No_Incluido(indice);
                        }

                    }
                    else
                    {
                        CalcularDetalle_DescuentoDetalle_No_Gravados(indice);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularDetalle_DescuentoDetalle_Gravados_IVA_Incluido(int indice)
        {
            try
            {
                // The divisor is 1 plus the configured VAT rate as a fraction, rounded to the
                // price decimals; with 12 percent it is 1.12, so a line total of 112.00 gives a
                // net of 100.00 and VAT of 12.00.
                decimal SI = Math.Round((Variables.Parametros.Porcentaje_Impuesto_Producto / 100.0M) + 1.00M, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                // PrecioNeto here stays the VAT-inclusive unit price, and IVAUnitario stays at the
                // 0 set by the caller.
                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value;
                // A null price or quantity makes .Value throw, which surfaces as NegocioException.
                _Detalle[indice].Subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                _Detalle[indice].Total = _Detalle[indice].Subtotal;
                // Total equals Subtotal here because the unit price already includes VAT; the net
                // is backed out of it instead of being added on.
                _Detalle[indice].SubtotalNeto = Math.Round(_Detalle[indice].Total.Value / SI, 2, MidpointRounding.AwayFromZero);
                // VAT is taken as the remainder of total minus net rather than net times rate, so
                // net plus VAT always equals the line total to the cent.
                _Detalle[indice].SubtotalIVA = Math.Round(_Detalle[indice].Total.Value - _Detalle[indice].SubtotalNeto.Value, 2, MidpointRounding.AwayFromZero);

                // The unit discount is taken on PrecioNeto, which here is still the VAT-inclusive
                // price: at 11.20 and 10 percent it is 1.12. The line discount below is taken on
                // the net instead.
                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    _Detalle[indice].DescuentoUnitario = Math.Round(Convert.ToDecimal(_Detalle[indice].PrecioNeto) * _Detalle[indice].PorcentajeDescuento.Value / 100.0M, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].DescuentoUnitario = 0.0M;
                }

                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    // In percentage mode the line discount is taken on the net without VAT, not on
                    // the VAT-inclusive subtotal; for a net of 100.00 and 10 percent this gives
                    // 10.00.
                    _Detalle[indice].SubtotalDescuento = Math.Round(Convert.ToDecimal(_Detalle[indice].SubtotalNeto) * _Detalle[indice].PorcentajeDescuento.Value / 100.0M, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // In any mode other than percentage the unit discount was set to zero just
                    // above, so this line discount is always zero.
                    _Detalle[indice].SubtotalDescuento = Math.Round(Convert.ToDecimal(_Detalle[indice].DescuentoUnitario) * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                }
                
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularDetalle_DescuentoDetalle_Gravados_IVA_No_Incluido(int indice)
        {
            try
            {
                // Worked through for a price of 10.00, a quantity of 3 and 10 percent: unit
                // discount 1.00, PrecioNeto 9.00, Subtotal 30.00, SubtotalDescuento 3.00,
                // SubtotalNeto 27.00 and Total 30.00.
                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                _Detalle[indice].DescuentoUnitario = Math.Round((_Detalle[indice].PrecioUnitario.Value *
                    _Detalle[indice].PorcentajeDescuento.Value) / 100.0M, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                }
                else
                {
                    // In amount mode the unit discount is 0, so SubtotalDescuento below is 0 as
                    // well.
                    _Detalle[indice].DescuentoUnitario = 0.0M;
                }

                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value - _Detalle[indice].DescuentoUnitario;
                _Detalle[indice].Subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);

                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round((_Detalle[indice].Subtotal.Value *
                        _Detalle[indice].PorcentajeDescuento.Value) / 100.0M, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round(_Detalle[indice].Cantidad.Value * _Detalle[indice].DescuentoUnitario.Value, 2, MidpointRounding.AwayFromZero);
                }

                _Detalle[indice].SubtotalNeto = _Detalle[indice].Subtotal.Value - _Detalle[indice].SubtotalDescuento.Value;
                // Total is the undiscounted Subtotal, and SubtotalIVA stays 0. VAT for this mode
                // is worked out only at document level, from the discounted taxed subtotal.
                _Detalle[indice].Total = Math.Round(_Detalle[indice].Subtotal.Value, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularDetalle_DescuentoDetalle_No_Gravados(int indice)
        {
            try
            {
                // Same arithmetic as the taxed VAT-added case, but these rows never get VAT.
                // CalcularTotal groups them by id: 1 as untaxed, 5 as exempt, and other ids in no
                // group.
                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    _Detalle[indice].DescuentoUnitario = Math.Round((_Detalle[indice].PrecioUnitario.Value *
                        _Detalle[indice].PorcentajeDescuento.Value) / 100.0M, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].DescuentoUnitario = 0.0M;
                }

                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value - _Detalle[indice].DescuentoUnitario;
                _Detalle[indice].Subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                
                if (Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round((_Detalle[indice].Subtotal.Value *
                        _Detalle[indice].PorcentajeDescuento.Value) / 100.0M, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round(_Detalle[indice].Cantidad.Value * _Detalle[indice].DescuentoUnitario.Value, 2, MidpointRounding.AwayFromZero);
                }
                
                _Detalle[indice].SubtotalNeto = _Detalle[indice].Subtotal.Value - _Detalle[indice].SubtotalDescuento.Value;
                _Detalle[indice].Total = Math.Round(_Detalle[indice].Subtotal.Value, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularDetalle_DescuentoPieFactura(int indice)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].PrecioNeto = 0.0M;
                    // With discount at document level, every line discount is forced to zero so
                    // that only the document percentage applies in the totals.
                    _Detalle[indice].PorcentajeDescuento = 0.0M;
                    _Detalle[indice].DescuentoUnitario = 0.0M;
                    _Detalle[indice].IVAUnitario = 0.0M;
                    _Detalle[indice].Subtotal = 0.0M;
                    _Detalle[indice].SubtotalDescuento = 0.0M;
                    _Detalle[indice].SubtotalNeto = 0.0M;
                    _Detalle[indice].SubtotalIVA = 0.0M;
                    _Detalle[indice].Total = 0.0M;

                    
                    // These plain values are final for rows outside ids 2 and 3: PrecioNeto is the
                    // price, and Subtotal, SubtotalNeto and Total are price times quantity rounded
                    // to cents, so 2.50 times 3 gives 7.50.
                    _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value;
                    _Detalle[indice].Subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                    _Detalle[indice].SubtotalNeto = _Detalle[indice].Subtotal.Value;
                    _Detalle[indice].Total = _Detalle[indice].Subtotal;
                    // Only tax ids 2 and 3 are treated as taxed; lines with any other id keep the
                    // plain values set above with no VAT.
                    if (_Detalle[indice].ImpuestoValorAgregadoId == 2 ||
                        _Detalle[indice].ImpuestoValorAgregadoId == 3)
                    {
                        // Impuesto_Incluido_Precio_Venta must be exactly S for the VAT-inclusive
                        // split; any other value adds VAT on top.
                        if (Variables.Parametros.Impuesto_Incluido_Precio_Venta.Equals("S"))
                        {
                            this.CalcularDetalle_DescuentoPieFactura_Gravados_IVA_Incluido(indice);
                        }
                        else
                        {
                            this.CalcularDetalle_DescuentoPieFactura_Gravados_IVA_No_Incluido(indice);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularDetalle_DescuentoPieFactura_Gravados_IVA_Incluido(int indice)
        {
            try
            {
                // The first four assignments repeat what the caller just set. The VAT split below
                // then replaces PrecioNeto and SubtotalNeto.
                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value;
                _Detalle[indice].Subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                _Detalle[indice].SubtotalNeto = _Detalle[indice].Subtotal.Value;
                _Detalle[indice].Total = _Detalle[indice].Subtotal;

                decimal ipv = 0.0M;
                ipv = Convert.ToDecimal(Variables.Parametros.Porcentaje_Impuesto_Producto);
                // Unlike the per-line discount path, this divisor is rounded to two decimals
                // regardless of the configured price decimals; with 12 percent it is still 1.12.
                decimal SI = Math.Round((ipv / 100.0M) + 1.00M, 2, MidpointRounding.AwayFromZero);
                // The unit net is rounded to the price decimals and the unit VAT is the remainder,
                // so unit net plus unit VAT equals the unit price exactly.
                decimal subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value / SI, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                // At 12 percent and 2 price decimals, a unit price of 11.20 gives a unit net of
                // 10.00 and unit VAT of 1.20.
                _Detalle[indice].IVAUnitario = _Detalle[indice].PrecioUnitario.Value - subtotal;
                _Detalle[indice].PrecioNeto = subtotal;
                // The line net is recomputed from the line subtotal rather than as unit net times
                // quantity, so the two can differ by rounding; for 3 units at 1.00 with 12 percent
                // the line net is 2.68 while 3 times 0.89 is 2.67.
                decimal subtotalIva = Math.Round(_Detalle[indice].Subtotal.Value / SI, 2, MidpointRounding.AwayFromZero);
                // Line VAT is the line subtotal minus its net, keeping net plus VAT equal to the
                // VAT-inclusive line total.
                _Detalle[indice].SubtotalIVA = _Detalle[indice].Subtotal.Value - subtotalIva;
                _Detalle[indice].Total = _Detalle[indice].Subtotal;
                _Detalle[indice].SubtotalNeto = subtotalIva;
                
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularDetalle_DescuentoPieFactura_Gravados_IVA_No_Incluido(int indice)
        {
            try
            {
                // The VAT rate here is the global product rate, not the row's PorcentajeIVA or the
                // note's.
                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value;
                _Detalle[indice].Subtotal = Math.Round(_Detalle[indice].PrecioUnitario.Value * _Detalle[indice].Cantidad.Value, 2, MidpointRounding.AwayFromZero);
                _Detalle[indice].SubtotalNeto = _Detalle[indice].Subtotal.Value;
                _Detalle[indice].Total = _Detalle[indice].Subtotal;
                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value;
                // With VAT added on top, unit VAT is the unit price times the rate, rounded to the
                // price decimals; at 12 percent a price of 10.00 gives 1.20.
                _Detalle[indice].IVAUnitario = Math.Round(_Detalle[indice].PrecioUnitario.Value * Variables.Parametros.Porcentaje_Impuesto_Producto / 100.0M,
                    Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                _Detalle[indice].SubtotalNeto = _Detalle[indice].Subtotal.Value;
                // CalcularTotal sums this row VAT into IVA, but
                // CalcularTotal_DescuentoPieFactura_IVA_No_Incluido then replaces IVA with a
                // figure computed on the discounted taxed subtotal.
                _Detalle[indice].SubtotalIVA = Math.Round(_Detalle[indice].Subtotal.Value * Variables.Parametros.Porcentaje_Impuesto_Producto / 100.0M, 2, MidpointRounding.AwayFromZero);
                // The line total is the subtotal plus VAT because the price excludes VAT; a
                // subtotal of 100.00 at 12 percent gives 112.00.
                _Detalle[indice].Total = _Detalle[indice].Subtotal.Value + Convert.ToDecimal(_Detalle[indice].SubtotalIVA);
               
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        //CALCULAR ENCABEZADO---------


        public void CalcularTotal()
        {
            try
            {

                // Every accumulator is reset before summing, so this method can run any number of
                // times from the same line values without double counting.
                this.Gravados = 0.0M;
                this.NoGravados = 0.0M;
                this.Excentos = 0.0M;
                this.SubtotalGravados = 0.0M;
                this.SubtotalNoGravados = 0.0M;
                this.SubtotalExcentos = 0.0M;
                this.DescuentoGravados = 0.0M;
                this.DescuentoNoGravados = 0.0M;
                this.DescuentoExcentos = 0.0M;
                this.Descuento = 0.00M;
                this.IVA = 0.00M;
                this.Subtotal = 0.00M;
                // NoObjeto and SubtotalNoObjeto are not reset or summed here; only Totalizar uses
                // them.
                this.TotalCostos = 0.00M;
                // Only selected rows count; the blank padding rows left for editing are skipped.
                foreach (Clases.DetalleNotaCreditoVentaEdicion detalle in _Detalle)
                {
                    if (detalle.Seleccionado)
                    {

                        // Lines are grouped by tax id: 2 and 3 are taxed, 1 is untaxed, and 5 is
                        // exempt. A line with any other id still adds to Subtotal and cost but to
                        // none of the groups.
                        if (detalle.ImpuestoValorAgregadoId == 2 ||
                            detalle.ImpuestoValorAgregadoId == 3)
                        {
                            // Gravados sums the line Subtotal, which comes before any line
                            // discount and still includes VAT when prices include it; the document
                            // methods below split it.
                            this.Gravados = this.Gravados + Convert.ToDecimal(detalle.Subtotal.Value);
                            this.DescuentoGravados = this.DescuentoGravados + Convert.ToDecimal(detalle.SubtotalDescuento.Value);
                            this.SubtotalGravados = this.SubtotalGravados + Convert.ToDecimal(detalle.SubtotalNeto.Value);
                            // Each of the four document total methods assigns IVA again, so this
                            // sum of line VAT is replaced by the document-level figure.
                            this.IVA = this.IVA + Convert.ToDecimal(detalle.SubtotalIVA.Value);
                        }
                        if (detalle.ImpuestoValorAgregadoId == 1)
                        {
                            this.NoGravados = this.NoGravados + Convert.ToDecimal(detalle.Subtotal.Value);
                            this.DescuentoNoGravados = this.DescuentoNoGravados + Convert.ToDecimal(detalle.SubtotalDescuento.Value);
                            this.SubtotalNoGravados = this.SubtotalNoGravados + Convert.ToDecimal(detalle.SubtotalNeto.Value);
                        }
                        if (detalle.ImpuestoValorAgregadoId == 5)
                        {
                            this.Excentos = this.Excentos + Convert.ToDecimal(detalle.Subtotal.Value);
                            // Exempt lines add to the exempt amount and discount but not to
                            // SubtotalExcentos, which the later total methods rebuild from
                            // Excentos.
                            this.DescuentoExcentos = this.DescuentoExcentos + Convert.ToDecimal(detalle.SubtotalDescuento.Value);                           
                        }
                       
                        // Subtotal sums the line nets, but every document total method also
                        // reassigns it.
                        this.Subtotal = this.Subtotal + Convert.ToDecimal(detalle.SubtotalNeto.Value);
                        // Total cost is quantity times unit cost summed over selected lines; it
                        // does not enter the document total.
                        this.TotalCostos = this.TotalCostos + (Convert.ToDecimal(detalle.Cantidad.Value) * Convert.ToDecimal(detalle.CostoUnitario.Value));

                    }

                }
                // The same two parameters that chose the line calculation choose the document
                // calculation here, so both stay consistent with each other.
                if (Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N"))
                {
                    // Impuesto_Incluido_Precio_Venta is compared exactly, so only an upper-case S
                    // selects the VAT-inclusive document methods.
                    if (Variables.Parametros.Impuesto_Incluido_Precio_Venta.Equals("S"))
                    {
                        CalcularTotal_DescuentoPieFactura_IVA_Incluido();
                    }
                    else
                    {
                        CalcularTotal_DescuentoPieFactura_IVA_No_Incluido();
                    }
                }
                else
                {
                    if (Variables.Parametros.Impuesto_Incluido_Precio_Venta.Equals("S"))
                    {
                        CalcularTotal_DescuentoDetalle_IVA_Incluido();
                    }
                    else
                    {
                        CalcularTotal_DescuentoDetalle_IVA_No_Incluido();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularTotal_DescuentoDetalle_IVA_Incluido()
        {
            try
            {
                // In this mode DescuentoGravados comes from lines whose discount was taken on the
                // net of a VAT-inclusive price, so it is a net figure while Gravados is
                // VAT-inclusive.
                this.Descuento = this.DescuentoGravados + this.DescuentoNoGravados + this.DescuentoExcentos;
                // With no discount on any line, Gravados still holds VAT-inclusive amounts, so
                // they are split into net and VAT once here.
                if (this.Descuento <= 0.0M)
                {
                   decimal GS = this.Gravados;
                   decimal ipv = this.PorcentajeIVA;
                   // With 12 percent, taxed lines summing to 224.00 give a net of 200.00 and VAT
                   // of 24.00.
                   decimal SI = Math.Round((ipv / 100.0M) + 1.00M, 2, MidpointRounding.AwayFromZero);
                   decimal subtotal = Math.Round(this.Gravados/SI, 2, MidpointRounding.AwayFromZero);
                   this.IVA = this.Gravados - subtotal;
                   this.Gravados = subtotal;
                   this.DescuentoGravados = 0.0M;
                   this.DescuentoNoGravados = 0.0M;
                   this.DescuentoExcentos = 0.0M;
                   this.Descuento = 0.0M;
                   this.SubtotalGravados = this.Gravados;
                   this.SubtotalNoGravados = this.NoGravados;
                   this.SubtotalExcentos = this.Excentos;
                   this.Subtotal = this.SubtotalGravados + this.SubtotalNoGravados + this.SubtotalExcentos;
                   // The total uses the original VAT-inclusive taxed amount saved in GS, since
                   // Gravados was just replaced by its net.
                   this.Total = GS + this.NoGravados + this.Excentos + this.ICE + this.Miscelaneos;
                }
                else
                {
                decimal ipv = this.PorcentajeIVA;
                // SI uses the note's PorcentajeIVA rounded to two decimals, while the line methods
                // used the parameter rate.
                decimal SI = Math.Round((ipv / 100.0M) + 1.00M, 2, MidpointRounding.AwayFromZero);
                // DescuentoPrecioVenta, the lines' discount at their VAT-inclusive price (the taxed
                // lines' discount is taken on their net), is subtracted from the VAT-inclusive sum
                // before net and VAT are split out of its taxed part; the untaxed and exempt amounts
                // carry no VAT.
                this.DescuentoPrecioVenta = Math.Round(this.DescuentoGravados * SI, 2, MidpointRounding.AwayFromZero) + this.DescuentoNoGravados + this.DescuentoExcentos;
                this.Total = this.Gravados + this.NoGravados + this.Excentos - this.DescuentoPrecioVenta;
                decimal sinIVA = this.NoGravados - this.DescuentoNoGravados + this.Excentos - this.DescuentoExcentos;
                // sinIVA is the untaxed and exempt amount net of its discounts, added back after
                // the taxed part is divided. At 12 percent, with taxed lines of 224.00 and a net
                // line discount of 20.00: DescuentoPrecioVenta 22.40, Total 201.60, subtotal
                // 180.00, Gravados 200.00, SubtotalGravados 180.00, IVA 21.60 and Descuento 20.00.
                decimal subtotal = Math.Round((this.Total - sinIVA) / SI, 2, MidpointRounding.AwayFromZero) + sinIVA;
                this.Gravados = Math.Round(this.Gravados / SI, 2, MidpointRounding.AwayFromZero);
                this.SubtotalGravados = this.Gravados - this.DescuentoGravados;
                this.SubtotalNoGravados = this.NoGravados - this.DescuentoNoGravados;
                this.SubtotalExcentos = this.Excentos - this.DescuentoExcentos;
                // VAT is the total minus its net, so Subtotal plus IVA equals the total before ICE
                // and miscellaneous charges.
                this.IVA = Math.Round(this.Total - subtotal, 2, MidpointRounding.AwayFromZero);
                this.Subtotal = subtotal;
                // The discount is derived as the gap between the group amounts and the net
                // subtotal, not summed from the line discounts.
                this.Descuento = this.Gravados + this.NoGravados + this.Excentos - this.Subtotal;
                // ICE and miscellaneous charges are added after VAT is split, so they carry no
                // VAT.
                this.Total = this.Total + this.ICE + this.Miscelaneos;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CalcularTotal_DescuentoDetalle_IVA_No_Incluido()
        {
            try
            {
                // Worked through with Gravados 100.00, DescuentoGravados 10.00 and NoGravados
                // 50.00 at 12 percent: SubtotalGravados 90.00, Subtotal 140.00, IVA 10.80 and
                // Total 150.80, plus ICE and Miscelaneos.
                this.Descuento = this.DescuentoGravados + this.DescuentoNoGravados + this.DescuentoExcentos;               
                this.SubtotalGravados = this.Gravados - this.DescuentoGravados;
                this.SubtotalNoGravados = this.NoGravados - this.DescuentoNoGravados;
                this.SubtotalExcentos = this.Excentos - this.DescuentoExcentos;
                this.Subtotal = this.SubtotalGravados + this.SubtotalNoGravados + this.SubtotalExcentos;
                // VAT applies only to the discounted taxed subtotal; with a taxed subtotal of
                // 90.00 at 12 percent it is 10.80.
                this.IVA = Math.Round(this.SubtotalGravados * this.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
                this.Total = this.Subtotal + this.IVA + this.ICE + this.Miscelaneos;
                
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }         
        }

        public void CalcularTotal_DescuentoPieFactura_IVA_Incluido()
        {
            try
            {
                // When there is no document discount, the VAT-inclusive taxed amount is split into
                // net and VAT, and every discount is zero.
                if (this.PorcentajeDescuento <= 0.0M)
                {
                    // A negative document percentage also takes this branch and is treated as no
                    // discount.
                    decimal GS = this.Gravados;
                    decimal ipv = this.PorcentajeIVA;
                    // The divisor uses the note's PorcentajeIVA rounded to two decimals. Untaxed
                    // and exempt amounts carry no VAT and are not divided.
                    decimal SI = Math.Round((ipv / 100.0M) + 1.00M, 2, MidpointRounding.AwayFromZero);
                    decimal subtotal = Math.Round(this.Gravados / SI, 2, MidpointRounding.AwayFromZero);
                    this.IVA = this.Gravados - subtotal;
                    this.Gravados = subtotal;
                    this.DescuentoGravados = 0.0M;
                    this.DescuentoNoGravados = 0.0M;
                    this.DescuentoExcentos = 0.0M;
                    this.Descuento = 0.0M;
                    this.SubtotalGravados = this.Gravados;
                    this.SubtotalNoGravados = this.NoGravados;
                    this.SubtotalExcentos = this.Excentos;
                    this.Subtotal = this.SubtotalGravados + this.SubtotalNoGravados + this.SubtotalExcentos;
                    this.Total = GS + this.NoGravados + this.Excentos + this.ICE + this.Miscelaneos;
                }
                else
                {
                    decimal ipv = this.PorcentajeIVA;
                    decimal SI = Math.Round((ipv / 100.0M) + 1.00M, 2, MidpointRounding.AwayFromZero);
                    // Taxed amounts are reduced to their net first, so the document discount and
                    // the VAT are both taken on the net; 224.00 at 12 percent with a 10 percent
                    // discount gives 200.00, less 20.00, then VAT of 21.60.
                    this.Gravados = Math.Round(this.Gravados / SI, 2, MidpointRounding.AwayFromZero);
                    // Each group discount is rounded to cents separately, and Descuento below is
                    // their sum, so it matches the three subtotals exactly.
                    this.DescuentoGravados = Math.Round(this.Gravados * this.PorcentajeDescuento / 100.0M, 2, MidpointRounding.AwayFromZero);
                    this.DescuentoNoGravados = Math.Round(this.NoGravados * this.PorcentajeDescuento / 100.0M, 2, MidpointRounding.AwayFromZero);
                    this.DescuentoExcentos = Math.Round(this.Excentos * this.PorcentajeDescuento / 100.0M, 2, MidpointRounding.AwayFromZero);
                    this.SubtotalGravados = this.Gravados - this.DescuentoGravados;
                    this.SubtotalNoGravados = this.NoGravados - this.DescuentoNoGravados;
                    this.SubtotalExcentos = this.Excentos - this.DescuentoExcentos;
                    this.Descuento = this.DescuentoGravados + this.DescuentoNoGravados + this.DescuentoExcentos;
                    this.IVA = Math.Round(this.SubtotalGravados * ipv / 100.0M, 2, MidpointRounding.AwayFromZero);
                    this.Subtotal = this.SubtotalGravados + this.SubtotalNoGravados + this.SubtotalExcentos;
                    this.Total = this.Subtotal + this.IVA + this.ICE + this.Miscelaneos;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }


        public void CalcularTotal_DescuentoPieFactura_IVA_No_Incluido()
        {
            try
            {
                // Worked through with Gravados 100.00, NoGravados 50.00, 10 percent off and 12
                // percent VAT: group discounts 10.00 and 5.00, Descuento 15.00, SubtotalGravados
                // 90.00, Subtotal 135.00, IVA 10.80 and Total 145.80, plus ICE and Miscelaneos.
                this.DescuentoGravados = Math.Round(this.Gravados * this.PorcentajeDescuento / 100.0M, 2, MidpointRounding.AwayFromZero);
                this.DescuentoNoGravados = Math.Round(this.NoGravados * this.PorcentajeDescuento / 100.0M, 2, MidpointRounding.AwayFromZero);
                this.DescuentoExcentos = Math.Round(this.Excentos * this.PorcentajeDescuento / 100.0M, 2, MidpointRounding.AwayFromZero);
                // The total discount is rounded once over the whole sum, so it can differ by a
                // cent from the sum of the three rounded group discounts; Subtotal is built from
                // this single figure.
                this.Descuento = Math.Round((this.Gravados + this.NoGravados + this.Excentos) *
                    this.PorcentajeDescuento / 100.0M, 2, MidpointRounding.AwayFromZero);
                this.SubtotalGravados = this.Gravados - this.DescuentoGravados;
                this.SubtotalNoGravados = this.NoGravados - this.DescuentoNoGravados;
                this.SubtotalExcentos = this.Excentos - this.DescuentoExcentos;
                this.Subtotal = this.Gravados + this.NoGravados +  this.Excentos - this.Descuento;
                // VAT is charged on the discounted taxed subtotal; 100.00 with 10 percent off at
                // 12 percent VAT gives 10.80.
                this.IVA = Math.Round(this.SubtotalGravados * this.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
                this.Total = this.Subtotal + this.IVA + this.ICE + this.Miscelaneos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
