/*
 * Keeps a sale being edited in memory and works out its figures as its fields change. The product
 * grid is a list of blank rows of fixed size, and a row counts only once it is flagged selected.
 * Each line setter fills or changes a row, runs CalcularLinea on it and then Totalizar over all
 * rows, so the document totals follow the edit. Payments sit in their own list, and while balance
 * checking is on, CalcularTotal and each payment change recompute Saldo and its message. Buscar
 * and the Generar methods fill the same fields from stored rows by copying properties of matching
 * name and type, and Verificar lists what still blocks saving.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entorno;

namespace Ixmezo.Negocio.Ventas
{
    /// <summary>
    /// A sales invoice or nota de venta while it is edited: the Venta row with its customer, its lines
    /// (a fixed set of blank rows the grid binds to, of which only the selected ones count), the
    /// payments taken at the sale and the totals worked out from the parameters of the establishment.
    /// Ventas.Guardar stores it.
    /// </summary>
    public class Venta : Entidades.Venta
    {
        /// <summary>
        /// Number of rows LimpiarDetalle builds, so any index below it can be used before a product
        /// is set on it; ConsultarDetalle grows the list past it only when a stored sale has more
        /// lines.
        /// </summary>
        private const int FilasDetalle = 100;

        /// <summary>
        /// The rows of the grid, replaced as a whole by LimpiarDetalle; a row whose Seleccionado is
        /// false is skipped by the totals, the count and Verificar.
        /// </summary>
        private List<Clases.DetalleVentaEdicion> _Detalle = new List<Clases.DetalleVentaEdicion>();
        /// <summary>
        /// Payment lines taken at the sale; each add or removal recomputes the balance when
        /// _CalcularSaldo is on.
        /// </summary>
        private List<Clases.DetalleMetodoPagoVenta> _DetalleMetodoPagoVenta = new List<Clases.DetalleMetodoPagoVenta>();
        /// <summary>
        /// Unused credits of the customer, replaced each time a customer is assigned.
        /// </summary>
        private List<Clases.DetalleCreditosCuentaPorCobrar> _Creditos = new List<Clases.DetalleCreditosCuentaPorCobrar>();
        private Entidades.TerceroCliente _TerceroCliente = new Entidades.TerceroCliente();
        /// <summary>
        /// When true, CalcularTotal and every payment change end by calling CalcularSaldo;
        /// ActivarCalculoSaldo and DesactivarCalculoSaldo switch it.
        /// </summary>
        private bool _CalcularSaldo = false;

        public Sistema.Modo Modo = Sistema.Modo.Agregar;
        public int BodegaId { get; set; }
        public bool NumeracionManual = false;
        public bool ProcesarInventario = true;
        /// <summary>
        /// Set by CalcularSaldo: true only when the balance fits the payment form, with
        /// MensajeCalculoSaldo left empty; otherwise false, and the message says why.
        /// </summary>
        public bool CalculoSaldo = false;
        public string MensajeCalculoSaldo = "";
        public decimal Saldo { get; set; }
        public bool DiferirPago { get; set; }
        public int IntervaloDias { get; set; }
        public int NumeroCuotas { get; set; }
        public decimal ValorCuota { get; set; }
        public string ReferenciaPago { get; set; }
        public int TipoMetodoPagoId { get; set; }
        public bool _Contabilizar = true;
        public bool RequiereCentroCosto = false;
        public int CentroCostoId = 0;
        public bool Aprobar = false;
        public string SerieFacturaReembolso = "";
        public int NumeroFacturaReembolso = 0;
        /// <summary>
        /// The purchase invoice found by BuscarFacturaReembolso.
        /// </summary>
        public Entidades.Compra Compra = new Entidades.Compra();
        public List<Clases.DetalleLibroDiarioEdicion> DetalleLibroDiario = new List<Clases.DetalleLibroDiarioEdicion>();
        public Entidades.DatoExportacionVenta DatoExportacionVenta = new Entidades.DatoExportacionVenta();

        public List<Clases.DetalleVentaEdicion> Detalle { get { return _Detalle; } }
        public List<Clases.DetalleMetodoPagoVenta> DetalleMetodoPagoVenta { get { return _DetalleMetodoPagoVenta; } }
        public List<Clases.DetalleCreditosCuentaPorCobrar> Creditos { get { return _Creditos; } }
        public Entidades.TerceroCliente TerceroCliente { get { return _TerceroCliente; } }
        /// <summary>
        /// The same object typed as the stored row, for code that takes an Entidades.Venta.
        /// </summary>
        public Entidades.Venta Entidad { get { return this; } }

        /// <summary>
        /// The lines that hold a product.
        /// </summary>
        public int NumeroRegistros
        {
            // Counts selected rows only, so the blank rows from LimpiarDetalle are never counted.
            get { return _Detalle.FindAll(d => d.Seleccionado).Count; }
        }

        /// <summary>
        /// An ordinary sale: lines out of inventory, and not abroad, export or refund.
        /// </summary>
        public Venta(int documentoId) : this(documentoId, true, false, false, false, false)
        {
        }

        /// <summary>
        /// The second flag fills the export flag, while the customer-abroad flag stays "N".
        /// </summary>
        public Venta(int documentoId, bool inventario, bool exportacion) : this(documentoId, inventario, false, exportacion, false, false)
        {
        }

        /// <summary>
        /// The flags say which kind of sale this is: with its lines taken out of inventory, to a
        /// customer abroad, an export, the refund of expenses paid for the customer; the last one is
        /// not read.
        /// </summary>
        public Venta(int documentoId, bool inventario, bool exterior, bool exportacion, bool reembolso, bool reservado)
        {
            try
            {
                this.DocumentoId = documentoId;
                this.ProcesarInventario = inventario;
                // The flags are kept as "S" or "N" text in the row.
                this.Exterior = exterior ? "S" : "N";
                this.Exportacion = exportacion ? "S" : "N";
                this.Reembolso = reembolso ? "S" : "N";
                // The rate starts at the one in the parameters; Totalizar sets it again on every
                // total.
                this.PorcentajeIVA = Variables.Parametros.Porcentaje_Impuesto_Producto;
                this.FechaEmision = Sistema.DateTime.Get().Fecha();
                // The due date equals the issue date until AsignarFormaPago adds the days of a
                // payment form.
                this.FechaVencimiento = this.FechaEmision;
                this.Concepto = "";
                this.Referencia = "";
                this.Notas = "";
                // Builds the blank rows so the grid can bind before any product exists.
                this.LimpiarDetalle();
            }
            catch (Exception ex)
            {
                // Only the message of the failure passes on, not its type.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The sale of this document, loaded when an id is given.
        /// </summary>
        public Venta(int documentoId, int ventaId) : this(documentoId)
        {
            // An id of zero or below leaves the new, empty sale; otherwise Buscar fills it and
            // throws if the sale is missing or annulled.
            if (ventaId > 0)
            {
                this.Buscar(ventaId);
            }
        }

        #region Encabezado

        public void AsignarModo(Sistema.Modo modo)
        {
            this.Modo = modo;
        }

        /// <summary>
        /// The payment form, and the due date its days give from the date of issue.
        /// </summary>
        public void AsignarFormaPago(Entidades.FormaPago formaPago)
        {
            this.FormaPago = formaPago;
            this.FormaPagoId = formaPago.FormaPagoId;
            // The issue date must already be set: issued on the 1st with a form of 30 days, the
            // sale falls due on the 31st, and a form of 0 days makes it due the same day.
            // AsignarFechaEmision later does not move it.
            this.FechaVencimiento = this.FechaEmision.AddDays(formaPago.Dias);
        }

        public void AsignarFechaEmision(System.DateTime fechaEmision)
        {
            try
            {
                // A refused date throws before being stored, so the old issue date stays; the due
                // date is not changed here.
                Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);
                this.FechaEmision = fechaEmision;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarTercero(Entidades.Tercero tercero, Entidades.TerceroCliente terceroCliente)
        {
            this.Tercero = tercero;
            this.TerceroId = tercero.TerceroId;
            this._TerceroCliente = terceroCliente;
            // The customer's own seller replaces the current one; Buscar and the Generar methods
            // restore the seller of their document afterwards.
            this.VendedorId = terceroCliente.VendedorId;
            // The credits query reads TerceroId, so it runs after the id is set.
            this.ConsultarCreditos();
        }

        public void AsignarCentroCosto(int centroCostoId)
        {
            this.CentroCostoId = centroCostoId;
        }

        public void AsignarRequiereCentroCosto(bool requiereCentroCosto)
        {
            this.RequiereCentroCosto = requiereCentroCosto;
        }

        public void AsignarAprobar(bool aprobar)
        {
            this.Aprobar = aprobar;
        }

        public void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            this.PorcentajeDescuento = porcentajeDescuento;
            // Totals are worked again at once; Totalizar uses this percentage only when discounts
            // go on the whole document.
            this.CalcularTotal();
        }

        public void AsignarMiscelaneos(decimal miscelaneos)
        {
            this.Miscelaneos = miscelaneos;
            // Miscellaneous charges are added to the total after VAT and are not taxed.
            this.CalcularTotal();
        }

        public void AsignarICE(decimal ice)
        {
            this.ICE = ice;
            // ICE is added to the total after VAT and is not part of the taxed amount.
            this.CalcularTotal();
        }

        /// <summary>
        /// A refund invoice has no product lines: its amounts by tax group are typed in, and the VAT
        /// follows from the taxed amount.
        /// </summary>
        public void AsignarGravados(decimal gravados)
        {
            this.Gravados = gravados;
            this.CalcularTotalManual();
        }

        public void AsignarNoGravados(decimal noGravados)
        {
            this.NoGravados = noGravados;
            this.CalcularTotalManual();
        }

        public void AsignarExcentos(decimal excentos)
        {
            this.Excentos = excentos;
            this.CalcularTotalManual();
        }

        public void AsignarNoObjeto(decimal noObjeto)
        {
            this.NoObjeto = noObjeto;
            this.CalcularTotalManual();
        }

        private void CalcularTotalManual()
        {
            // With an invoice of Gravados 100.00, NoGravados 20.00 and NoObjeto 5.00 at a rate of
            // 12, the result is a Subtotal of 125.00, IVA of 12.00 and a Total of 137.00 plus ICE
            // and miscellaneous; no discount enters, and the balance is not recomputed here.
            this.SubtotalGravados = this.Gravados;
            this.SubtotalNoGravados = this.NoGravados;
            this.SubtotalExcentos = this.Excentos;
            // NoObjeto has no subtotal field of its own and is only added into the Subtotal.
            this.Subtotal = this.Gravados + this.NoGravados + this.Excentos + this.NoObjeto;
            this.IVA = Math.Round(this.Gravados * this.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            this.Total = this.Subtotal + this.IVA + this.ICE + this.Miscelaneos;
        }

        public void AsignarDatosExportacionVenta(int incoTermId, int lugarIncoTermId, int puertoEmbarqueId, int puertoDestinoId, string nombreVapor, string nombreNaviera,
            string normaAndina, string credencialAduana, string seguroInternacional, string pesoBruto, string pesoNeto, string marcas, string numeroLote, string numeroFlete,
            string informacionAdicional)
        {
            // The shipping date, containers, week, seal, temperature and subheading already on the
            // record are passed back in, so this overload leaves them as they were. It then sets
            // the four fields that the longer overload has no parameters for.
            AsignarDatosExportacionVenta(incoTermId, lugarIncoTermId, puertoEmbarqueId, puertoDestinoId, nombreVapor, nombreNaviera, pesoBruto, pesoNeto, marcas, numeroLote,
                informacionAdicional, this.DatoExportacionVenta.FechaEmbarque, this.DatoExportacionVenta.Contenedores, this.DatoExportacionVenta.Semana,
                this.DatoExportacionVenta.Sello, this.DatoExportacionVenta.Temperatura, this.DatoExportacionVenta.Subpartida);
            this.DatoExportacionVenta.NormaAndina = normaAndina;
            this.DatoExportacionVenta.CredencialAduana = credencialAduana;
            this.DatoExportacionVenta.SeguroInternacional = seguroInternacional;
            this.DatoExportacionVenta.NumeroFlete = numeroFlete;
        }

        public void AsignarDatosExportacionVenta(int incoTermId, int lugarIncoTermId, int puertoEmbarqueId, int puertoDestinoId, string nombreVapor, string nombreNaviera,
            string pesoBruto, string pesoNeto, string marcas, string numeroLote, string informacionAdicional, System.DateTime fechaEmbarque, string contenedores,
            string semana, string sello, string temperatura, string subpartida)
        {
            // The record is changed in place and nothing is saved here.
            Entidades.DatoExportacionVenta dato = this.DatoExportacionVenta;
            dato.IncoTermId = incoTermId;
            dato.LugarIncoTermId = lugarIncoTermId;
            dato.PuertoEmbarqueId = puertoEmbarqueId;
            dato.PuertoDestinoId = puertoDestinoId;
            dato.NombreVapor = nombreVapor;
            dato.NombreNaviera = nombreNaviera;
            dato.PesoBruto = pesoBruto;
            dato.PesoNeto = pesoNeto;
            dato.Marcas = marcas;
            dato.NumeroLote = numeroLote;
            dato.InformacionAdicional = informacionAdicional;
            dato.FechaEmbarque = fechaEmbarque;
            dato.Contenedores = contenedores;
            dato.Semana = semana;
            dato.Sello = sello;
            dato.Temperatura = temperatura;
            dato.Subpartida = subpartida;
        }

        #endregion

        #region Cliente

        /// <summary>
        /// Looks the customer up by id (0), code (1), identification (2) or name (3) and takes the
        /// first match. A third party found that is no customer gives null, and asks its editing:
        /// editar comes back true with its id.
        /// </summary>
        public Entidades.Tercero BuscarTercero(string cadbus, int orden, ref bool editar, ref int terceroId)
        {
            try
            {
                // editar is reset first, so a caller reusing its variable never sees the result of
                // an earlier search.
                editar = false;
                List<Entidades.Tercero> terceros = new List<Entidades.Tercero>();
                switch (orden)
                {
                    case 0:
                        // A text that is not a number makes Convert.ToInt32 throw, which reaches
                        // the caller as a NegocioException. An orden outside 0 to 3 leaves the
                        // list empty and gives null.
                        terceros = Sistema.Terceros.Get().Consultar(Convert.ToInt32(cadbus));
                        break;
                    case 1:
                        // Searches by code, identification and name are limited to customers and
                        // may match many; only the first is used.
                        terceros = Sistema.Terceros.Get().ConsultarCodigoLike(Clases.TipoTercero.Cliente, cadbus);
                        break;
                    case 2:
                        terceros = Sistema.Terceros.Get().ConsultarIdentificacionLike(Clases.TipoTercero.Cliente, cadbus);
                        break;
                    case 3:
                        terceros = Sistema.Terceros.Get().ConsultarNombreLike(Clases.TipoTercero.Cliente, cadbus);
                        break;
                }
                if (terceros.Count <= 0)
                {
                    return null;
                }
                // The third party must also have a customer record, and its first one gives the
                // seller and the credits.
                List<Entidades.TerceroCliente> clientes = Sistema.TerceroCliente.Get().ConsultarIdTercero(terceros[0].TerceroId);
                if (clientes.Count <= 0)
                {
                    editar = true;
                    terceroId = terceros[0].TerceroId;
                    return null;
                }
                // A successful search assigns the customer, which also replaces the seller and
                // reloads the credits.
                this.AsignarTercero(terceros[0], clientes[0]);
                return terceros[0];
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The same search for callers that do not need the editing request.
        /// </summary>
        public Entidades.Tercero BuscarTercero(string cadbus, int orden)
        {
            bool editar = false;
            int terceroId = 0;
            return BuscarTercero(cadbus, orden, ref editar, ref terceroId);
        }

        /// <summary>
        /// The credits of the customer not yet used (credit notes, advances), which the payment of
        /// the sale may take as previous payments.
        /// </summary>
        private void ConsultarCreditos()
        {
            // Replaces the list, so credits of an earlier customer do not remain.
            _Creditos = Ixmezo.Datos.Async.CuentasPorCobrar.CuentasPorCobrar.Get().ConsultarPagosCreditosPorTercero(1, Variables.Establecimiento.EstablecimientoId, this.TerceroId);
        }

        #endregion

        #region Detalle

        public void LimpiarDetalle()
        {
            // Builds a new list instead of clearing the old one, so code still holding the old
            // list through Detalle keeps the old rows and has to read Detalle again.
            _Detalle = new List<Clases.DetalleVentaEdicion>();
            for (int i = 0; i < FilasDetalle; i++)
            {
                _Detalle.Add(new Clases.DetalleVentaEdicion());
            }
        }

        /// <summary>
        /// Empties one line and takes it out of the totals.
        /// </summary>
        public void LimpiarDetalle(int indice)
        {
            // The blank row has Seleccionado false, so Totalizar leaves it out.
            _Detalle[indice] = new Clases.DetalleVentaEdicion();
            this.CalcularTotal();
        }

        public void Limpiar()
        {
            // Resets the customer, seller, discount, charges and payments. It keeps the document,
            // dates, payment form, warehouse and flags, so the next sale starts on the same
            // settings.
            this.VentaId = 0;
            this.TerceroId = 0;
            this.Tercero = null;
            this.VendedorId = 0;
            this._TerceroCliente = new Entidades.TerceroCliente();
            this.PorcentajeDescuento = 0.0M;
            this.ICE = 0.0M;
            this.Miscelaneos = 0.0M;
            this.PagosPrevios = 0.0M;
            this.Concepto = "";
            this.Referencia = "";
            this.Notas = "";
            this._DetalleMetodoPagoVenta.Clear();
            this._Creditos.Clear();
            this.LimpiarDetalle();
            // With blank rows and ICE and miscellaneous at zero, every total comes out as zero.
            this.CalcularTotal();
        }

        /// <summary>
        /// Puts a product on a line with one unit, at the price of the sale list and the cost of the
        /// warehouse; a product already on another line is refused, and a line whose unit is refused
        /// (stock) is left empty. Serial products ask for their serials, which give the quantity.
        /// </summary>
        public bool AsignarProducto(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId, Clases.Productos producto)
        {
            try
            {
                Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);
                // Only rows other than the one edited are searched, so setting a product again on
                // its own row is allowed.
                for (int i = 0; i < _Detalle.Count; i++)
                {
                    if (i != indice && _Detalle[i].Seleccionado && _Detalle[i].ProductoId == producto.ProductoId)
                    {
                        throw new NegocioException("Producto ya existe...");
                    }
                }
                // The row is filled first, because the serial and quantity steps read it.
                AsignarProductoRemoto(indice, fechaEmision, bodegaId, listaVentaId, producto);
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                // Serial products skip AsignarCantidad here; their quantity comes from the serials
                // chosen in the dialog.
                if ("S".Equals(detalle.GestionarSeries, StringComparison.OrdinalIgnoreCase))
                {
                    detalle.DetalleSeriesProductos = Ixmezo.Datos.Async.Inventario.SeriesProductos.Get().ConsultarDisponibles(producto.ProductoId);
                    return EditarSeriesProducto(indice, fechaEmision, bodegaId, listaVentaId);
                }
                try
                {
                    // One unit goes through AsignarCantidad so that stock is checked and the list
                    // discount is looked up.
                    return AsignarCantidad(indice, fechaEmision, bodegaId, listaVentaId, 1.0M);
                }
                catch
                {
                    // A refused unit clears the row and recomputes totals before the error goes
                    // up, so no half-filled line stays selected.
                    LimpiarDetalle(indice);
                    throw;
                }
            }
            catch (Exception ex)
            {
                // The duplicate message thrown above also passes through here, as a new
                // NegocioException with the same text.
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The same line as AsignarProducto without the checks on repeats, serials and
        /// stock: the product as another program sent it.
        /// </summary>
        public bool AsignarProductoRemoto(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId, Clases.Productos producto)
        {
            try
            {
                // Overwrites whatever the row held, including its serials and packages.
                _Detalle[indice] = LineaProducto(producto, bodegaId, fechaEmision);
                // The line is recalculated as built, at one unit and full price, with no discount
                // lookup.
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A line of one unit of the product at the price it carries and the cost it has in the
        /// warehouse.
        /// </summary>
        internal static Clases.DetalleVentaEdicion LineaProducto(Clases.Productos producto, int bodegaId, System.DateTime fechaEmision)
        {
            Clases.DetalleVentaEdicion detalle = new Clases.DetalleVentaEdicion();
            detalle.ProductoId = producto.ProductoId;
            detalle.CodigoProducto = producto.Codigo;
            detalle.NombreProducto = producto.Nombre;
            detalle.UnidadMedidaId = producto.UnidadMedidaId;
            detalle.NombreUnidadMedida = producto.NombreUnidadMedida;
            detalle.ImpuestoValorAgregadoId = producto.ImpuestoValorAgregadoId;
            detalle.NombreImpuestoValorAgregado = producto.NombreImpuestoValorAgregado;
            detalle.PorcentajeIVA = producto.PorcentajeImpuestoValorAgregado;
            detalle.Genero = producto.Genero;
            detalle.GestionarSeries = producto.GestionarSeries;
            detalle.FacturarSinStock = producto.FacturarSinStock;
            detalle.GestionarStockGlobal = producto.GestionarStockGlobal;
            detalle.PermitirFraccionUnidad = producto.PermitirFraccionUnidad;
            detalle.PermitirFraccionBulto = producto.PermitirFraccionBulto;
            detalle.UnidadesBulto = producto.UnidadesBulto;
            detalle.TipoDescuento = producto.TipoDescuento;
            // CostoUnitario reads this same cost setting of the product to choose between the last
            // purchase and the warehouse cost.
            detalle.CostoSeleccionado = producto.CostoPredeterminado;
            detalle.CostoUltimaCompra = producto.CostoUltimaCompra;
            detalle.CostoUnitario = CostoUnitario(producto, bodegaId, fechaEmision);
            // Rounded away from zero to the decimals for prices, so 2.345 at two decimals becomes
            // 2.35.
            detalle.PrecioUnitario = Math.Round(producto.Precio, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
            // The sale price starts equal to the price, since no discount has been applied yet.
            detalle.PrecioVenta = detalle.PrecioUnitario;
            detalle.PorcentajeDescuento = 0.0M;
            detalle.Cantidad = 1.0M;
            detalle.BodegaId = bodegaId;
            // Selected, so the row counts in totals and checks.
            detalle.Seleccionado = true;
            return detalle;
        }

        /// <summary>
        /// A physical product costs its last purchase when it is so set, else the cost of the
        /// warehouse; any other kind of product costs its last purchase.
        /// </summary>
        private static decimal CostoUnitario(Entidades.Producto producto, int bodegaId, System.DateTime fechaEmision)
        {
            // The kind is compared without regard to case, but the cost setting must be exactly
            // "U".
            if (!"FISICO".Equals(producto.Genero, StringComparison.OrdinalIgnoreCase) || "U".Equals(producto.CostoPredeterminado))
            {
                return producto.CostoUltimaCompra;
            }
            // Simple costing takes the stored warehouse cost as it comes; otherwise the average
            // cost at the issue date is used, rounded to the decimals for costs.
            if (Variables.Parametros.Calcular_Costo_Simple.ToUpper().Equals("S"))
            {
                return Sistema.Productos.Get().CostoBodega(bodegaId, producto.ProductoId);
            }
            return Math.Round(Sistema.Productos.Get().CostoPromedio(bodegaId, producto.ProductoId, fechaEmision),
                Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The quantity of a line. In a sale that takes its lines out of inventory, a physical product
        /// that may not be sold without stock is refused above the stock of its warehouse, and the discount of the price list is looked up again for
        /// the new quantity.
        /// </summary>
        public bool AsignarCantidad(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId, decimal cantidad)
        {
            try
            {
                // The warehouse and list are required even for an empty row, before the row is
                // read.
                if (bodegaId <= 0)
                {
                    throw new NegocioException("Seleccione una bodega.");
                }
                if (listaVentaId <= 0)
                {
                    throw new NegocioException("Seleccione una lista de venta.");
                }
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                // An unselected row accepts the call and returns true without any change.
                if (detalle.Seleccionado)
                {
                    // A quantity of zero or below is refused, but only on a selected row.
                    if (cantidad <= 0)
                    {
                        throw new NegocioException("Ingrese una cantidad mayor a cero.");
                    }
                    // Stock is checked before the quantity is stored, so a refused quantity leaves
                    // the old one in place.
                    ValidarStock(detalle, bodegaId, cantidad);
                    detalle.Cantidad = cantidad;
                    // The list discount depends on quantity and amount, so it is looked up only
                    // after the new quantity is stored.
                    CalcularDescuento(_Detalle[indice], bodegaId, listaVentaId);
                    CalcularTotalDetalle(indice);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// In a sale that takes its lines out of inventory, a physical product that may not be sold
        /// without stock is refused above the stock of its warehouse.
        /// </summary>
        private void ValidarStock(Clases.DetalleVentaEdicion detalle, int bodegaId, decimal cantidad)
        {
            if (this.ProcesarInventario && "FISICO".Equals(detalle.Genero, StringComparison.OrdinalIgnoreCase) && !"S".Equals(detalle.FacturarSinStock, StringComparison.OrdinalIgnoreCase))
            {
                // The row's own warehouse wins over the sale's; a row warehouse of 0 falls back to
                // the sale's.
                int bodegaDetalle = detalle.BodegaId > 0 ? detalle.BodegaId : bodegaId;
                decimal stock = Sistema.Productos.Get().StockDisponible(bodegaDetalle, detalle.ProductoId);
                // A quantity equal to the stock is allowed: a stock of 5 accepts 5 and refuses
                // 5.5.
                if (cantidad > stock)
                {
                    throw new NegocioException(detalle.CodigoProducto + "-" + detalle.NombreProducto + ". Stock insuficiente: " + stock.ToString());
                }
            }
        }

        /// <summary>
        /// The quantity of a line given in whole packages: packages times the units of a package, plus
        /// the loose units of the line, under the rules of AsignarCantidad.
        /// </summary>
        public bool AsignarCantidadBultos(int indice, System.DateTime fechaEmision, int bodegaId, decimal cantidadBultos)
        {
            // The loose units already on the row are kept, and a null counts as zero.
            return AsignarCantidadPorBultos(indice, fechaEmision, bodegaId, cantidadBultos, _Detalle[indice].UnidadesAdicionalesBulto ?? 0.0M);
        }

        /// <summary>
        /// The loose units of a line on top of its whole packages.
        /// </summary>
        public bool AsignarUnidadesAdicionalesBulto(int indice, System.DateTime fechaEmision, int bodegaId, decimal unidadesAdicionalesBulto)
        {
            return AsignarCantidadPorBultos(indice, fechaEmision, bodegaId, _Detalle[indice].CantidadBultos ?? 0.0M, unidadesAdicionalesBulto);
        }

        /// <summary>
        /// The packages and loose units stay on the line only once their quantity is taken.
        /// </summary>
        private bool AsignarCantidadPorBultos(int indice, System.DateTime fechaEmision, int bodegaId, decimal cantidadBultos, decimal unidadesAdicionalesBulto)
        {
            Clases.DetalleVentaEdicion detalle = _Detalle[indice];
            // With 12 units a package, 3 packages and 5 loose units give a quantity of 41. The
            // sale's own ListaVentaId is used, so it must be set, and 0 packages with 0 loose
            // units is refused as no quantity.
            bool asignada = AsignarCantidad(indice, fechaEmision, bodegaId, this.ListaVentaId, cantidadBultos * detalle.UnidadesBulto + unidadesAdicionalesBulto);
            // A refused quantity throws before this point, so the row keeps its old packages along
            // with its old quantity.
            if (asignada && detalle.Seleccionado)
            {
                detalle.CantidadBultos = cantidadBultos;
                detalle.UnidadesAdicionalesBulto = unidadesAdicionalesBulto;
            }
            return asignada;
        }

        /// <summary>
        /// The discount the price list gives the product for this quantity and amount, when
        /// discounts are set per line: none below its first row.
        /// </summary>
        internal static void CalcularDescuento(Clases.DetalleVentaEdicion detalle, int bodegaId, int listaVentaId)
        {
            // When the discount goes on the whole document, or the product is not physical, the
            // line keeps the discount it has.
            if (!DescuentoPorProducto() || !"FISICO".Equals(detalle.Genero, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            // A product with no price row in this warehouse and list has no discount table.
            Entidades.PrecioProducto precio = Sistema.Productos.Get().PrecioProducto(bodegaId, listaVentaId, detalle.ProductoId);
            if (precio.PrecioProductoId <= 0)
            {
                return;
            }
            // The lookup gets the quantity and the amount at full price, for example 10 units at
            // 2.50 give 25.00, together with the calculation type and the product's discount type.
            decimal descuento = Sistema.DescuentosPrecioProducto.Get().Consultar(precio.PrecioProductoId, detalle.Cantidad ?? 0.0M,
                (detalle.PrecioUnitario ?? 0.0M) * (detalle.Cantidad ?? 0.0M), Variables.Parametros.Tipo_Calculo_Descuento_Producto, detalle.TipoDescuento);
            // In percentage mode the result is used as the percentage. Otherwise it is an amount
            // off the unit price, so a price of 10.00 with 2.00 off sells at 8.00, which is 20.00
            // percent.
            AsignarDescuento(detalle, DescuentoPorcentaje() ? descuento : (detalle.PrecioUnitario ?? 0.0M) - descuento);
        }

        public void AsignarPrecioUnitario(int indice, int bodegaId, int listaVentaId, decimal precioUnitario)
        {
            try
            {
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                if (detalle.Seleccionado)
                {
                    if (precioUnitario < 0)
                    {
                        throw new NegocioException("El precio no puede ser negativo.");
                    }
                    detalle.PrecioUnitario = precioUnitario;
                    detalle.PrecioVenta = precioUnitario;
                    // Setting a price wipes the old discount, and the list discount is then looked
                    // up again for the new price.
                    detalle.PorcentajeDescuento = 0.0M;
                    CalcularDescuento(_Detalle[indice], bodegaId, listaVentaId);
                    CalcularTotalDetalle(indice);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The price the line is sold at, below its list price: the difference is its discount.
        /// </summary>
        public void AsignarPrecioVenta(int indice, decimal precioVenta)
        {
            try
            {
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                if (detalle.Seleccionado)
                {
                    // The sale price may run from zero up to the list price; a list price of 10.00
                    // allows 0 to 10.00.
                    if (precioVenta < 0 || precioVenta > (detalle.PrecioUnitario ?? 0.0M))
                    {
                        throw new NegocioException("El precio de venta debe estar entre cero y el precio unitario.");
                    }
                    AsignarDescuento(detalle, precioVenta);
                    CalcularTotalDetalle(indice);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarPorcentajeDescuento(int indice, decimal porcentajeDescuento)
        {
            try
            {
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                if (detalle.Seleccionado)
                {
                    // Both 0 and 100 are allowed.
                    if (porcentajeDescuento < 0 || porcentajeDescuento > 100)
                    {
                        throw new NegocioException("El porcentaje de descuento debe estar entre 0 y 100.");
                    }
                    AsignarDescuento(detalle, porcentajeDescuento);
                    CalcularTotalDetalle(indice);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Sets a line's discount in the unit of the parameter Tipo_Calculo_Descuento_Producto: a
        /// percentage, or else the price the line is sold at.
        /// </summary>
        internal static void AsignarDescuento(Clases.DetalleVentaEdicion detalle, decimal valor)
        {
            // A null price counts as zero.
            decimal precioUnitario = detalle.PrecioUnitario ?? 0.0M;
            if (DescuentoPorcentaje())
            {
                detalle.PorcentajeDescuento = valor;
                // With a price of 10.00 and 15 percent, the 1.50 off is rounded to the decimals
                // for prices and subtracted, giving a sale price of 8.50.
                detalle.PrecioVenta = precioUnitario - Math.Round(precioUnitario * valor / 100.0M, Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
            }
            else
            {
                detalle.PrecioVenta = valor;
                // With a price of 10.00 sold at 8.75, the discount is (1.25 × 100) / 10.00 = 12.50
                // percent; a price of zero gives 0 percent, so nothing is divided by zero.
                detalle.PorcentajeDescuento = precioUnitario > 0 ? Math.Round((precioUnitario - valor) * 100.0M / precioUnitario, 2, MidpointRounding.AwayFromZero) : 0.0M;
            }
        }

        public void AsignarImpuestoValorAgregado(int indice, int impuestoValorAgregadoId)
        {
            try
            {
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                if (detalle.Seleccionado)
                {
                    // The id is looked up in the full list of VAT groups, and an unknown id is
                    // refused with the line left as it was.
                    Entidades.ImpuestoValorAgregado impuesto = Sistema.ImpuestoValorAgreagado.Get().ConsultarOrdenCodigo()
                        .Find(i => i.ImpuestoValorAgregadoId == impuestoValorAgregadoId);
                    if (impuesto == null)
                    {
                        throw new NegocioException("Impuesto al valor agregado no existe...");
                    }
                    detalle.ImpuestoValorAgregadoId = impuesto.ImpuestoValorAgregadoId;
                    detalle.NombreImpuestoValorAgregado = impuesto.Nombre;
                    detalle.PorcentajeIVA = impuesto.Porcentaje;
                    // CalcularLinea decides from the group of the new id whether the line is
                    // taxed.
                    CalcularTotalDetalle(indice);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarUnidadMedida(int indice, int unidadMedidaId, System.DateTime fechaEmision, int bodegaId, int listaVentaId)
        {
            try
            {
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                if (detalle.Seleccionado)
                {
                    // The first unit with that id is used.
                    List<Entidades.UnidadMedida> unidades = Sistema.UnidadesMedida.Get().Consultar(unidadMedidaId);
                    if (unidades.Count <= 0)
                    {
                        throw new NegocioException("Unidad de medida no existe.");
                    }
                    detalle.UnidadMedidaId = unidades[0].UnidadMedidaId;
                    detalle.NombreUnidadMedida = unidades[0].Nombre;
                    // The current quantity is applied again, so stock and the list discount are
                    // checked under the new unit; a row with no quantity fails the above-zero
                    // check.
                    AsignarCantidad(indice, fechaEmision, bodegaId, listaVentaId, detalle.Cantidad ?? 0.0M);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The warehouse a line is taken from, when the sale takes from more than one.
        /// </summary>
        public void AsignarBodegaDetalle(int indice, int bodegaId)
        {
            try
            {
                // The warehouse must exist. The row's amounts are not recomputed, but ValidarStock
                // reads this warehouse on the next quantity change.
                List<Entidades.Bodega> bodegas = Sistema.Bodegas.Get().Consultar(bodegaId);
                if (bodegas.Count <= 0)
                {
                    throw new NegocioException("Bodega no existe.");
                }
                AsignarBodegaDetalle(indice, bodegaId, bodegas[0]);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void AsignarBodegaDetalle(int indice, int bodegaId, Entidades.Bodega bodega)
        {
            // Sets the id and name from the values passed, without looking anything up.
            _Detalle[indice].BodegaId = bodegaId;
            _Detalle[indice].NombreBodega = bodega.Nombre;
        }

        public void AsignarLoteDetalle(int indice, int loteId, string lote)
        {
            // The lot id is kept in OrdenProduccionId.
            _Detalle[indice].OrdenProduccionId = loteId;
            _Detalle[indice].Lote = lote;
        }

        /// <summary>
        /// Opens the serials of a serial product on its line; the quantity is the number of serials
        /// chosen.
        /// </summary>
        public bool EditarSeriesProducto(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId)
        {
            try
            {
                Clases.DetalleVentaEdicion detalle = _Detalle[indice];
                // Rows without serials return true at once, so callers may call this on any row.
                if (!"S".Equals(detalle.GestionarSeries, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
                Inventario.Winforms.frmEdicionEgresoSeriesProducto edicion = new Inventario.Winforms.frmEdicionEgresoSeriesProducto(detalle.DetalleSeriesProductos);
                // ShowDialog blocks until the window closes; the serials read afterwards are the
                // ones left chosen in it.
                edicion.ShowDialog();
                detalle.DetalleSeriesProductos = edicion.ObtenerSeries();
                // The quantity is the number of chosen serials, so three marked give 3.
                decimal cantidad = detalle.DetalleSeriesProductos.FindAll(s => s.Seleccionado).Count;
                if (cantidad <= 0)
                {
                    // With none chosen, the row keeps its earlier quantity and false tells the
                    // caller.
                    return false;
                }
                return AsignarCantidad(indice, fechaEmision, bodegaId, listaVentaId, cantidad);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// A line from a weighing of the weighbridge: its product, sold by the quintals weighed.
        /// </summary>
        public Entidades.PesoBascula AgregarPesoBascula(int indice, System.DateTime fechaEmision, int bodegaId, int listaVentaId, int pesoBasculaId)
        {
            try
            {
                List<Entidades.PesoBascula> pesos = Ixmezo.Datos.Async.Inventario.PesosBascula.Get().Consultar(pesoBasculaId);
                if (pesos.Count <= 0)
                {
                    throw new NegocioException("Peso de báscula no existe...");
                }
                Entidades.PesoBascula peso = pesos[0];
                // A weighing without net weight or quintals comes back without touching the row.
                if (peso.PesoNeto <= 0 || peso.Quintales <= 0)
                {
                    return peso;
                }
                List<Entidades.Producto> productos = Sistema.Productos.Get().Consultar(peso.ProductoId);
                if (productos.Count <= 0)
                {
                    throw new NegocioException("Producto inexistente...");
                }
                // The product is read again by code with the warehouse and list, so the line
                // carries the list price; a product with no price in the list is refused.
                Clases.Productos producto = Sistema.Productos.Get().ConsultarCodigo(productos[0].Codigo, bodegaId, listaVentaId)
                    .Find(p => p.ProductoId == peso.ProductoId);
                if (producto == null)
                {
                    throw new NegocioException("El producto no tiene precio en la lista de venta.");
                }
                AsignarProductoRemoto(indice, fechaEmision, bodegaId, listaVentaId, producto);
                // The quintals go straight into the quantity, so no stock check or list discount
                // runs before the row is recalculated.
                _Detalle[indice].Cantidad = peso.Quintales;
                CalcularTotalDetalle(indice);
                return peso;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        #endregion

        #region Calculo

        private static bool DescuentoPorProducto()
        {
            // Any value other than "N", in any case, means discounts go per line.
            return !Variables.Parametros.Calcular_Descuento_Por_Producto_Venta.ToUpper().Equals("N");
        }

        private static bool DescuentoPorcentaje()
        {
            // Only "PORCENTAJE", in any case, makes line discounts percentages; any other value
            // treats them as a sale price.
            return Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE");
        }

        private static bool IVAIncluido()
        {
            // Only "S", in any case, means sale prices already carry VAT.
            return Variables.Parametros.Impuesto_Incluido_Precio_Venta.ToUpper().Equals("S");
        }

        private static bool Gravado(int impuestoValorAgregadoId)
        {
            // Only groups 2 and 3 are taxed by CalcularLinea and Totalizar; Totalizar puts 5 under
            // exempt and any other id under untaxed.
            return impuestoValorAgregadoId == 2 || impuestoValorAgregadoId == 3;
        }

        private static decimal Redondear(decimal valor, int decimales)
        {
            // Rounds away from zero: 2.345 at two decimals gives 2.35, and -2.345 gives -2.35.
            return Math.Round(valor, decimales, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Works out one line: its subtotal at the unit price, the discount of the line (none when
        /// the discount goes on the whole document) and, for a taxed line, its VAT, taken out of the
        /// price when the prices carry it.
        /// </summary>
        internal static void CalcularLinea(Clases.DetalleVentaEdicion d)
        {
            // Unselected rows keep whatever they hold, and Totalizar skips them.
            if (d.Seleccionado)
            {
                int decimalesPrecio = Variables.Parametros.Numero_Decimales_Precios;
                decimal precio = d.PrecioUnitario ?? 0.0M;
                decimal cantidad = d.Cantidad ?? 0.0M;
                // When the discount goes on the whole document, the line discount is zeroed and
                // the sale price equals the price.
                if (!DescuentoPorProducto())
                {
                    d.PorcentajeDescuento = 0.0M;
                    d.PrecioVenta = precio;
                }
                decimal porcentaje = d.PorcentajeDescuento ?? 0.0M;
                // The rate comes from the parameters, not from the line's PorcentajeIVA; an
                // untaxed group gives 0.
                decimal tasa = Gravado(d.ImpuestoValorAgregadoId) ? Variables.Parametros.Porcentaje_Impuesto_Producto : 0.0M;

                // At a price of 11.20, a quantity of 3, 10 percent and a rate of 12: the Subtotal
                // is 33.60, the unit discount 1.12, the line discount 3.36, the net price 10.08
                // and the net subtotal 30.24.
                d.Subtotal = Redondear(precio * cantidad, 2);
                d.DescuentoUnitario = Redondear(precio * porcentaje / 100.0M, decimalesPrecio);
                d.SubtotalDescuento = Redondear(d.Subtotal.Value * porcentaje / 100.0M, 2);
                d.PrecioNeto = precio - d.DescuentoUnitario;
                d.SubtotalNeto = d.Subtotal - d.SubtotalDescuento;
                d.DescuentoUnitarioPrecioVenta = d.DescuentoUnitario;
                d.PrecioVenta = d.PrecioNeto;
                d.SubtotalPrecioVenta = d.SubtotalNeto;
                d.SubtotalDescuentoPrecioVenta = d.SubtotalDescuento;
                if (IVAIncluido())
                {
                    // With VAT in the price, it is taken out of the net. In the example, the unit
                    // VAT is 10.08 - 9.00 = 1.08, the line total is 30.24 and its VAT is 30.24 -
                    // 27.00 = 3.24.
                    decimal divisor = 1.0M + tasa / 100.0M;
                    d.IVAUnitario = d.PrecioNeto.Value - Redondear(d.PrecioNeto.Value / divisor, decimalesPrecio);
                    d.Total = d.SubtotalNeto;
                    d.SubtotalIVA = d.Total - Redondear(d.Total.Value / divisor, 2);
                }
                else
                {
                    // Without it, VAT is added on top. In the example, the unit VAT is 1.21, the
                    // line VAT is 3.63 (from 3.6288) and the total is 33.87.
                    d.IVAUnitario = Redondear(d.PrecioNeto.Value * tasa / 100.0M, decimalesPrecio);
                    d.SubtotalIVA = Redondear(d.SubtotalNeto.Value * tasa / 100.0M, 2);
                    d.Total = d.SubtotalNeto + d.SubtotalIVA;
                }
                // Cost uses the line's quantity, so 3 units at 4.00 give 12.00.
                d.TotalCosto = Redondear((d.CostoUnitario ?? 0.0M) * cantidad, 2);
            }
        }

        private void CalcularTotalDetalle(int indice)
        {
            // The line is worked out first, because the document totals read its results.
            CalcularLinea(_Detalle[indice]);
            this.CalcularTotal();
        }

        /// <summary>
        /// Sums the selected lines by tax group (2 and 3 taxed, 1 untaxed, 5 exempt), takes the
        /// discount of the document when discounts go on the whole document, and works the VAT out of
        /// the taxed amount net of its discount, at the rate of the parameters:
        /// Total = Subtotal + IVA + ICE + Miscelaneos.
        /// </summary>
        public void CalcularTotal()
        {
            // Totalizar runs first, since the balance reads the new Total.
            Totalizar(this, _Detalle);
            if (this._CalcularSaldo)
            {
                this.CalcularSaldo();
            }
        }

        internal static void Totalizar(Entidades.Venta t, IEnumerable<Clases.DetalleVentaEdicion> lineas)
        {
            // The rate is read once and copied to the document, so the VAT and its rate agree.
            decimal tasa = Variables.Parametros.Porcentaje_Impuesto_Producto;
            t.PorcentajeIVA = tasa;
            // Every sum is reset so a call never adds onto an earlier result; ICE, Miscelaneos and
            // PorcentajeDescuento are inputs and are kept.
            t.Gravados = 0.0M;
            t.NoGravados = 0.0M;
            t.Excentos = 0.0M;
            t.DescuentoGravados = 0.0M;
            t.DescuentoNoGravados = 0.0M;
            t.DescuentoExcentos = 0.0M;
            t.TotalCostos = 0.0M;
            decimal totalGravados = 0.0M;
            foreach (Clases.DetalleVentaEdicion d in lineas)
            {
                if (!d.Seleccionado)
                {
                    continue;
                }
                decimal subtotal = d.Subtotal ?? 0.0M;
                decimal descuento = d.SubtotalDescuento ?? 0.0M;
                if (Gravado(d.ImpuestoValorAgregadoId))
                {
                    t.Gravados += subtotal;
                    t.DescuentoGravados += descuento;
                    // The totals of taxed lines are kept apart; with VAT in the prices, the
                    // document VAT is their difference from the net.
                    totalGravados += d.Total ?? 0.0M;
                }
                else if (d.ImpuestoValorAgregadoId == 5)
                {
                    t.Excentos += subtotal;
                    t.DescuentoExcentos += descuento;
                }
                else
                {
                    t.NoGravados += subtotal;
                    t.DescuentoNoGravados += descuento;
                }
                // Costs of all selected lines are summed, whatever their group.
                t.TotalCostos += d.TotalCosto;
            }
            if (IVAIncluido())
            {
                // The taxed amounts carry their VAT: the net is what is left of them at the rate.
                decimal divisor = 1.0M + tasa / 100.0M;
                // In the line example, a taxed subtotal of 33.60 and a discount of 3.36 at 12
                // become 30.00 and 3.00.
                t.Gravados = Redondear(t.Gravados / divisor, 2);
                t.DescuentoGravados = Redondear(t.DescuentoGravados / divisor, 2);
            }
            if (!DescuentoPorProducto())
            {
                // The line discounts summed above are replaced by the document percentage of each
                // group, so 5 percent of 100.00 taxed gives 5.00.
                t.DescuentoGravados = Redondear(t.Gravados * t.PorcentajeDescuento / 100.0M, 2);
                t.DescuentoNoGravados = Redondear(t.NoGravados * t.PorcentajeDescuento / 100.0M, 2);
                t.DescuentoExcentos = Redondear(t.Excentos * t.PorcentajeDescuento / 100.0M, 2);
            }
            t.SubtotalGravados = t.Gravados - t.DescuentoGravados;
            t.SubtotalNoGravados = t.NoGravados - t.DescuentoNoGravados;
            t.SubtotalExcentos = t.Excentos - t.DescuentoExcentos;
            t.Descuento = t.DescuentoGravados + t.DescuentoNoGravados + t.DescuentoExcentos;
            // Subtotales is the amount before discount and Subtotal the amount after it.
            t.Subtotales = t.Gravados + t.NoGravados + t.Excentos;
            t.Subtotal = t.SubtotalGravados + t.SubtotalNoGravados + t.SubtotalExcentos;
            t.GravadosNetos = t.SubtotalGravados;
            t.SubtotalesNetos = t.Subtotal;
            if (IVAIncluido() && DescuentoPorProducto())
            {
                // The VAT the lines carry, so that the document totals what its lines total.
                t.IVA = totalGravados - t.SubtotalGravados;
            }
            else
            {
                // Otherwise VAT is worked on the taxed net: 95.00 at 12 gives 11.40.
                t.IVA = Redondear(t.SubtotalGravados * tasa / 100.0M, 2);
            }
            // The same identity that Verificar checks.
            t.Total = t.Subtotal + t.IVA + t.ICE + t.Miscelaneos;
        }

        #endregion

        #region Pagos

        public void ActivarCalculoSaldo()
        {
            // From now on, CalcularTotal and each payment change keep Saldo and its message up to
            // date; CalcularSaldo can still be called directly either way.
            this._CalcularSaldo = true;
        }

        public void DesactivarCalculoSaldo()
        {
            this._CalcularSaldo = false;
        }

        /// <summary>
        /// The amount paid with the method given (1 cash, 2 cheques, 3 deposits, 4 credit cards,
        /// 6 VAT withholdings, 7 income tax withholdings, 9 transfers).
        /// </summary>
        public decimal ObtenerValor(int metodoPagoId)
        {
            decimal valor = 0.0M;
            // Sums every line of the method, so two cheques of 50.00 and 30.00 give 80.00, and no
            // line gives 0.
            foreach (Clases.DetalleMetodoPagoVenta pago in _DetalleMetodoPagoVenta)
            {
                if (pago.MetodoPagoId == metodoPagoId)
                {
                    valor += pago.Monto;
                }
            }
            return valor;
        }

        /// <summary>
        /// What is left to pay: the total less the previous payments and every payment line. It must
        /// be zero for a cash sale and above zero for a sale on credit, and never below zero.
        /// </summary>
        public void CalcularSaldo()
        {
            // Previous payments count together with all payment lines, cash included.
            decimal pagos = this.PagosPrevios;
            foreach (Clases.DetalleMetodoPagoVenta pago in _DetalleMetodoPagoVenta)
            {
                pagos += pago.Monto;
            }
            // A total of 100.00 with 20.00 of previous payments and 30.00 in payment lines leaves
            // 50.00.
            this.Saldo = this.Total - pagos;
            this.MensajeCalculoSaldo = string.Empty;
            this.CalculoSaldo = false;
            // With no payment form, the sale counts as 0 days, which is a cash sale.
            int dias = this.FormaPago != null ? this.FormaPago.Dias : 0;
            // A negative balance is checked first and refused under any form; then 50.00 passes
            // with 30 days and gets the "= 0" message with 0 days.
            if (this.Saldo < 0)
            {
                this.MensajeCalculoSaldo = "El saldo no puede ser < 0.";
            }
            else if (dias > 0 && this.Saldo == 0)
            {
                this.MensajeCalculoSaldo = "Según la forma de pago el saldo debe ser > 0.";
            }
            else if (dias <= 0 && this.Saldo != 0)
            {
                this.MensajeCalculoSaldo = "Según la forma de pago el saldo debe ser = 0.";
            }
            else
            {
                this.CalculoSaldo = true;
            }
        }

        /// <summary>
        /// Cash takes what the other payments leave of the total, for a sale paid at once.
        /// </summary>
        public void CalcularMontoEfectivo()
        {
            // Cash lines are left out, since the cash line is the one being set.
            decimal otros = this.PagosPrevios;
            foreach (Clases.DetalleMetodoPagoVenta pago in _DetalleMetodoPagoVenta)
            {
                if (pago.MetodoPagoId != 1)
                {
                    otros += pago.Monto;
                }
            }
            int dias = this.FormaPago != null ? this.FormaPago.Dias : 0;
            // A total of 100.00 with 20.00 previous and a 30.00 cheque gives 50.00 cash. With
            // credit days the cash line is removed, and an overpaid sale gives 0, never a negative
            // amount.
            AsignarMontoEfectivo(dias > 0 ? 0.0M : Math.Max(this.Total - otros, 0.0M));
        }

        /// <summary>
        /// The cash line of the payments: replaced by the amount given, dropped at zero.
        /// </summary>
        public void AsignarMontoEfectivo(decimal monto)
        {
            // Every cash line is removed, so at most one remains afterwards.
            _DetalleMetodoPagoVenta.RemoveAll(p => p.MetodoPagoId == 1);
            // The guard is needed because AgregarDetalleMetodoPago refuses amounts of zero or
            // below.
            if (monto > 0)
            {
                AgregarDetalleMetodoPago(1, 0, 0, 0, 0, 0, this.FechaEmision, this.FechaEmision, "", "", monto, "");
            }
            if (this._CalcularSaldo)
            {
                this.CalcularSaldo();
            }
        }

        public void AgregarDetalleCheque(int metodoPagoId, int cuentaContableId, int bancoId, System.DateTime fechaVencimiento, string numeroDocumento, string titular, decimal monto, string concepto)
        {
            // A cheque puts its bank in the bank slot, is issued on the sale date and is due on
            // the date given.
            AgregarDetalleMetodoPago(metodoPagoId, cuentaContableId, 0, bancoId, 0, 0, this.FechaEmision, fechaVencimiento, numeroDocumento, titular, monto, concepto);
        }

        public void AgregarDetalleDeposito(int metodoPagoId, int cuentaContableId, int cuentaCorrienteId, System.DateTime fechaVencimiento, string numeroDocumento, decimal monto)
        {
            // A deposit fills the current account slot and is issued on the sale date.
            AgregarDetalleMetodoPago(metodoPagoId, cuentaContableId, cuentaCorrienteId, 0, 0, 0, this.FechaEmision, fechaVencimiento, numeroDocumento, "", monto, "");
        }

        public void AgregarDetalleGiro(int metodoPagoId, int cuentaContableId, System.DateTime fecha, System.DateTime fechaVencimiento, decimal monto)
        {
            // A transfer takes both dates from the caller and has no document number.
            AgregarDetalleMetodoPago(metodoPagoId, cuentaContableId, 0, 0, 0, 0, fecha, fechaVencimiento, "", "", monto, "");
        }

        public void AgregarDetalleTarjetaCredito(int metodoPagoId, int cuentaContableId, int tarjetaCreditoId, System.DateTime fecha, string numeroDocumento, decimal monto)
        {
            // A card puts its id in the bank slot, and the date given is both its issue date and
            // its due date.
            AgregarDetalleMetodoPago(metodoPagoId, cuentaContableId, 0, tarjetaCreditoId, 0, 0, fecha, fecha, numeroDocumento, "", monto, "");
        }

        public void AgregarDetalleRetencionIVA(int metodoPagoId, int cuentaContableId, int conceptoRetencionIVAId, System.DateTime fechaVencimiento, string numeroDocumento, decimal monto)
        {
            // A VAT withholding puts its concept in its own slot and is issued on the sale date.
            AgregarDetalleMetodoPago(metodoPagoId, cuentaContableId, 0, 0, conceptoRetencionIVAId, 0, this.FechaEmision, fechaVencimiento, numeroDocumento, "", monto, "");
        }

        public void AgregarDetalleRetencionRenta(int metodoPagoId, int cuentaContableId, int conceptoRetencionImpuestoRentaId, System.DateTime fechaVencimiento, string numeroDocumento, decimal monto)
        {
            // An income tax withholding puts its concept in its own slot and is issued on the sale
            // date.
            AgregarDetalleMetodoPago(metodoPagoId, cuentaContableId, 0, 0, 0, conceptoRetencionImpuestoRentaId, this.FechaEmision, fechaVencimiento, numeroDocumento, "", monto, "");
        }

        private void AgregarDetalleMetodoPago(int metodoPagoId, int cuentaContableId, int cuentaCorrienteId, int bancoId, int conceptoRetencionIVAId, int conceptoRetencionImpuestoRentaId,
            System.DateTime fechaEmision, System.DateTime fechaVencimiento, string numeroDocumento, string titular, decimal monto, string concepto)
        {
            try
            {
                // Amounts of zero or below are refused before any lookup.
                if (monto <= 0)
                {
                    throw new NegocioException("Ingrese un monto mayor a cero.");
                }
                Entidades.MetodoPago metodo = Sistema.MetodosPago.Get().Consultar(metodoPagoId);
                Clases.DetalleMetodoPagoVenta pago = new Clases.DetalleMetodoPagoVenta();
                pago.MetodoPagoId = metodoPagoId;
                // A method that is not found is still added, with an empty name.
                pago.NombreMetodoPago = metodo != null ? metodo.Nombre : "";
                pago.CuentaContableId = cuentaContableId;
                pago.CuentaCorrienteId = cuentaCorrienteId;
                pago.BancoId = bancoId;
                pago.ConceptoRetencionIVAId = conceptoRetencionIVAId;
                pago.ConceptoRetencionImpuestoRentaId = conceptoRetencionImpuestoRentaId;
                pago.FechaEmision = fechaEmision;
                pago.FechaVencimiento = fechaVencimiento;
                pago.NumeroDocumento = numeroDocumento;
                pago.Titular = titular;
                pago.Concepto = concepto;
                pago.Monto = monto;
                // Lines are appended in order of entry, which is the order the index of
                // EliminarDetalleMetodoPago refers to.
                _DetalleMetodoPagoVenta.Add(pago);
                if (this._CalcularSaldo)
                {
                    this.CalcularSaldo();
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void EliminarDetalleMetodoPago(int indice)
        {
            // A bad index makes RemoveAt throw an ArgumentOutOfRangeException, which is not
            // wrapped here.
            _DetalleMetodoPagoVenta.RemoveAt(indice);
            if (this._CalcularSaldo)
            {
                this.CalcularSaldo();
            }
        }

        /// <summary>
        /// The credits of the customer taken as paid; the total may not pass the sale's.
        /// </summary>
        public void AgregarPagoPrevio(decimal pagosPrevios)
        {
            // Checked against the total at the time of the call, and an amount equal to the total
            // is allowed; a later change of the total does not check it again.
            if (pagosPrevios > this.Total)
            {
                throw new NegocioException("Los pagos previos no pueden ser mayores al total de la venta.");
            }
            this.PagosPrevios = pagosPrevios;
            if (this._CalcularSaldo)
            {
                this.CalcularSaldo();
            }
        }

        #endregion

        #region Consulta

        /// <summary>
        /// Loads the sale of this document with the series and number given, of this establishment;
        /// an annulled one cannot be edited.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            try
            {
                List<Entidades.Venta> ventas = Ventas.Get().ConsultarPorNumero(documentoId, serie, numero);
                if (ventas.Count <= 0)
                {
                    throw new NegocioException("Documento no existe...!");
                }
                if (ventas.Count > 1)
                {
                    // Two or more matches are refused, with their count in the message.
                    throw new NegocioException("Existen " + ventas.Count.ToString() + " documentos con esta misma serie y número.");
                }
                // Loads by id, so the annulled check and the rest of the loading follow one path.
                return Buscar(ventas[0].VentaId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public bool Buscar(int ventaId)
        {
            try
            {
                List<Entidades.Venta> ventas = Ventas.Get().Consultar(ventaId);
                if (ventas.Count <= 0)
                {
                    throw new NegocioException("Documento no existe...!");
                }
                Entidades.Venta venta = ventas[0];
                // An annulled sale is refused before anything is copied, so the object keeps its
                // current content.
                if (venta.EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    throw new NegocioException("La venta No: " + venta.Serie + "-" + venta.Numero.ToString() + " se encuentra anulada y no se puede modificar.");
                }
                // Copies every property of the row that has the same name and type into this
                // object; get-only ones such as Detalle are skipped.
                Copiar(venta, this);
                // The warehouse comes from its own query.
                this.BodegaId = Ventas.Get().ObtenerBodegaId(venta.VentaId);
                List<Entidades.FormaPago> formasPago = Sistema.FormasPago.Get().Consultar(venta.FormaPagoId);
                this.FormaPago = formasPago.Count > 0 ? formasPago[0] : null;
                List<Entidades.PuntoEmision> puntosEmision = Sistema.PuntosEmision.Get().Consultar(venta.PuntoEmisionId);
                this.PuntoEmision = puntosEmision.Count > 0 ? puntosEmision[0] : null;
                // BuscarTercero sets the customer's default seller, so the stored seller is saved
                // here and put back afterwards.
                int vendedorId = venta.VendedorId;
                this.BuscarTercero(venta.TerceroId.ToString(), 0);
                this.VendedorId = vendedorId;
                // Rows are rebuilt from blank ones before the stored lines are placed.
                this.ConsultarDetalle(venta.VentaId);
                // The payment list is replaced by the stored lines.
                this._DetalleMetodoPagoVenta = Ventas.Get().ConsultarDetalleMetodoPago(venta.VentaId);
                List<Entidades.DatoExportacionVenta> datos = Ixmezo.Datos.Async.Ventas.DatosExportacionVenta.Get().ConsultarPorVenta(venta.VentaId);
                // A sale with no export data gets an empty record, so the field is never null.
                this.DatoExportacionVenta = datos.Count > 0 ? datos[0] : new Entidades.DatoExportacionVenta();
                // Totals are worked again from the loaded lines at the current parameters.
                this.CalcularTotal();
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void ConsultarDetalle(int ventaId)
        {
            List<Clases.DetalleVenta> lineas = Ixmezo.Negocio.Ventas.DetalleVenta.Get().Consultar(ventaId);
            this.LimpiarDetalle();
            int indice = 0;
            foreach (Clases.DetalleVenta linea in lineas)
            {
                Clases.DetalleVentaEdicion detalle = new Clases.DetalleVentaEdicion();
                // Copies the stored line's properties by name into the editing row.
                Copiar(linea, detalle);
                detalle.Seleccionado = true;
                detalle.DetalleSeriesProductos = Ixmezo.Datos.Async.Ventas.DetalleSerieProductoVenta.Get().Consultar(linea.DetalleVentaId);
                // The stored serials are marked chosen, as they were sold with the line.
                detalle.DetalleSeriesProductos.ForEach(s => s.Seleccionado = true);
                // Lines beyond the blank rows are appended.
                if (indice < _Detalle.Count)
                {
                    _Detalle[indice] = detalle;
                }
                else
                {
                    _Detalle.Add(detalle);
                }
                indice++;
            }
        }

        /// <summary>
        /// A refund invoice names the purchase invoice it refunds, which must exist.
        /// </summary>
        public bool BuscarFacturaReembolso(int documentoId, string serie, int numero)
        {
            try
            {
                // Searched within this establishment, and the first match is kept.
                List<Entidades.Compra> compras = Ixmezo.Datos.Async.Compras.Compras.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (compras.Count <= 0)
                {
                    throw new NegocioException("Factura de compra no existe...");
                }
                this.Compra = compras[0];
                // The series and number are kept as typed.
                this.SerieFacturaReembolso = serie;
                this.NumeroFacturaReembolso = numero;
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Fills the lines of the sale from a proforma or an order: its customer, list, warehouse
        /// and lines as they were quoted, each under the stock rule of a line typed in the sale.
        /// </summary>
        public void GenerarDesdeProforma(int proformaId)
        {
            try
            {
                List<Entidades.Proforma> proformas = Proformas.Get().Consultar(proformaId);
                if (proformas.Count <= 0)
                {
                    throw new NegocioException("Proforma no existe...");
                }
                // Lines are passed as plain objects so that one routine fills from both kinds of
                // document, since Copiar matches by property name; the warehouse of the proforma
                // comes from its own query.
                GenerarDesde(proformas[0].TerceroId, proformas[0].ListaVentaId, proformas[0].FormaPagoId, Proformas.Get().ObtenerBodegaId(proformaId),
                    proformas[0].PorcentajeDescuento, Proformas.Get().ConsultarDetalle(proformaId).ConvertAll(d => (object)d));
                // Runs after GenerarDesde, whose customer search replaces the seller, so the
                // seller of the proforma wins.
                AsignarPuntoEmisionVendedor(proformas[0].PuntoEmisionId, proformas[0].VendedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void GenerarDesdePedido(int pedidoId)
        {
            try
            {
                List<Entidades.Pedido> pedidos = Ixmezo.Datos.Async.Pedidos.Pedidos.Get().Consultar(pedidoId);
                if (pedidos.Count <= 0)
                {
                    throw new NegocioException("Pedido no existe...");
                }
                // An order carries its warehouse on its own row.
                GenerarDesde(pedidos[0].TerceroId, pedidos[0].ListaVentaId, pedidos[0].FormaPagoId, pedidos[0].BodegaId, pedidos[0].PorcentajeDescuento,
                    Ixmezo.Datos.Async.Pedidos.DetallePedido.Get().Consultar(pedidoId).ConvertAll(d => (object)d));
                // Runs after GenerarDesde, so the seller of the order replaces the customer's
                // default one.
                AsignarPuntoEmisionVendedor(pedidos[0].PuntoEmisionId, pedidos[0].VendedorId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The emission point, with the point itself that the payment window reads, and the seller
        /// of the document the sale is made from.
        /// </summary>
        private void AsignarPuntoEmisionVendedor(int puntoEmisionId, int vendedorId)
        {
            this.PuntoEmisionId = puntoEmisionId;
            List<Entidades.PuntoEmision> puntosEmision = Sistema.PuntosEmision.Get().Consultar(puntoEmisionId);
            // A point that is not found leaves PuntoEmision null.
            this.PuntoEmision = puntosEmision.Count > 0 ? puntosEmision[0] : null;
            this.VendedorId = vendedorId;
        }

        private void GenerarDesde(int terceroId, int listaVentaId, int formaPagoId, int bodegaId, decimal porcentajeDescuento, List<object> lineas)
        {
            this.LimpiarDetalle();
            // Loads the customer by id; if no customer record is found, the sale's customer is not
            // changed here.
            this.BuscarTercero(terceroId.ToString(), 0);
            this.ListaVentaId = listaVentaId;
            this.FormaPagoId = formaPagoId;
            List<Entidades.FormaPago> formasPago = Sistema.FormasPago.Get().Consultar(formaPagoId);
            if (formasPago.Count > 0)
            {
                // The due date is worked from the current issue date.
                this.AsignarFormaPago(formasPago[0]);
            }
            // A warehouse of 0 keeps the sale's current one.
            if (bodegaId > 0)
            {
                this.BodegaId = bodegaId;
            }
            // Set before the lines, so each recompute uses the document discount.
            this.PorcentajeDescuento = porcentajeDescuento;
            int indice = 0;
            foreach (object linea in lineas)
            {
                Clases.DetalleVentaEdicion detalle = new Clases.DetalleVentaEdicion();
                Copiar(linea, detalle);
                // Ids are cleared, so the lines carry no id from the source document's rows.
                detalle.DetalleVentaId = 0;
                detalle.VentaId = 0;
                // Every line goes to the sale's warehouse, whatever it had before.
                detalle.BodegaId = this.BodegaId;
                detalle.Seleccionado = true;
                // Stock is checked before the row is placed, and a refused line stops the fill
                // with the earlier lines kept. No list discount lookup runs, so the quoted price
                // and discount stay.
                ValidarStock(detalle, this.BodegaId, detalle.Cantidad ?? 0.0M);
                _Detalle[indice] = detalle;
                CalcularTotalDetalle(indice);
                indice++;
            }
        }

        /// <summary>
        /// Copies the values of the properties of one object into those of the same name and type of
        /// another: a saved row into the one edited, a line of another document into a sale's.
        /// </summary>
        internal static void Copiar(object origen, object destino)
        {
            // The destination's public properties drive the loop, and source properties with other
            // names are ignored.
            foreach (System.Reflection.PropertyInfo propiedad in destino.GetType().GetProperties())
            {
                System.Reflection.PropertyInfo fuente = origen.GetType().GetProperty(propiedad.Name);
                // Skips properties the source lacks, read-only ones and indexers.
                if (fuente == null || !propiedad.CanWrite || fuente.GetIndexParameters().Length > 0)
                {
                    continue;
                }
                object valor = fuente.GetValue(origen, null);
                Type tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
                // A null is copied only to a reference or nullable destination, so a plain int
                // never receives null. A value is copied when the destination's underlying type
                // accepts its runtime type: an int into an int? works, but a decimal into an int
                // is skipped.
                if (valor == null ? !propiedad.PropertyType.IsValueType || tipo != propiedad.PropertyType : tipo.IsAssignableFrom(valor.GetType()))
                {
                    propiedad.SetValue(destino, valor, null);
                }
            }
        }

        /// <summary>
        /// What keeps the sale from being saved, one message each: customer, seller, warehouse and
        /// payment, lines without product, quantity or price, and lines whose totals do not add up.
        /// </summary>
        public List<string> Verificar()
        {
            List<string> errores = new List<string>();
            // Each check adds its own message instead of stopping, so all problems are reported
            // together.
            if (this.TerceroId <= 0) errores.Add("Seleccione un cliente.");
            if (this.VendedorId <= 0) errores.Add("Seleccione un vendedor.");
            if (this.BodegaId <= 0) errores.Add("Seleccione una bodega.");
            if (this.FormaPagoId <= 0) errores.Add("Seleccione una forma de pago.");
            if (this.NumeroRegistros <= 0) errores.Add("Ingrese un producto en el detalle.");
            int numero = 0;
            foreach (Clases.DetalleVentaEdicion d in _Detalle)
            {
                if (!d.Seleccionado)
                {
                    continue;
                }
                // Counts selected rows only, so "registro No: 2" means the second product line,
                // not grid row 2.
                numero++;
                if (d.ProductoId <= 0) errores.Add("Seleccione un producto en el registro No: " + numero);
                if ((d.Cantidad ?? 0.0M) <= 0) errores.Add(d.CodigoProducto + "-" + d.NombreProducto + ". Ingrese la cantidad.");
                // A line whose total is zero, such as a free line, is reported as well.
                if ((d.Total ?? 0.0M) <= 0) errores.Add(d.CodigoProducto + "-" + d.NombreProducto + ". Calcular total para este producto.");
                // Exact decimal comparison; CalcularLinea sets the three fields so that it holds.
                if (d.SubtotalNeto != d.Subtotal - d.SubtotalDescuento) errores.Add(d.CodigoProducto + "-" + d.NombreProducto + ". El subtotal neto no cuadra.");
            }
            // The identity that Totalizar and CalcularTotalManual both set, compared exactly.
            if (this.Total != this.Subtotal + this.IVA + this.ICE + this.Miscelaneos) errores.Add("El total del documento no cuadra.");
            return errores;
        }

        #endregion
    }
}
