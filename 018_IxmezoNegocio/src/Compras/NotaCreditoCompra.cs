/*
 * Keeps a purchase credit note being edited in memory: header fields inherited from the entity, a
 * grid of detail rows and the supplier, and works out line and document amounts. Rows start blank
 * in the constructor, are loaded from a saved note through Buscar, ConfigurarPropiedades and
 * ConsultarDetalle by id, or are copied from a purchase through BuscarCompra,
 * ConfigurarPropiedadesCompras and ConsultarDetalleCompra. After a row edit writes the row,
 * CalcularTotalDetalle refreshes the document VAT rate for FechaEmision. For a selected row,
 * CalcularDetalle then recomputes that line and calls CalcularTotal, which sums every selected row
 * by tax id and hands off to one of four total methods chosen by two parameters. Notes without
 * products set their amounts through AsignarGravados and its siblings, which call Totalizar
 * instead. Most methods rethrow failures as NegocioException with the original message, while the
 * lookup methods report to the user through message boxes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Ixmezo.Negocio.Compras
{
    /// <summary>
    /// Header and total members such as NotaCreditoCompraId, TerceroId, FechaEmision, Gravados, IVA
    /// and Total are used here without being declared in this class, so they come from the base
    /// entity. This class adds the editable grid, the supplier record and the rules that keep the
    /// amounts consistent.
    /// </summary>
    public class NotaCreditoCompra : Ixmezo.Entidades.NotaCreditoCompra
    {
        #region Variables Locales
        private int ProcesoId = 15;

        public Ixmezo.Negocio.Sistema.Modo Modo = Ixmezo.Negocio.Sistema.Modo.Agregar;
        public bool NumeracionManual = false;

        public decimal MontoEntrega = 0.00M;
        public decimal Cambio = 0.00M;

        public bool CalculoSaldo = false;
        public string MensajeCalculoSaldo = "";

        private bool _CalcularSaldo = false;

        /// <summary>
        /// Backing list for the grid. Every row method takes a position in this list, so indice
        /// must fall within it or the indexer throws. Only rows with Seleccionado set take part in
        /// the line math and in CalcularTotal.
        /// </summary>
        List<Ixmezo.Clases.DetalleNotaCreditoCompraEdicion> _Detalle = new List<Ixmezo.Clases.DetalleNotaCreditoCompraEdicion>();
        /// <summary>
        /// BuscarTercero replaces this with the supplier record of the chosen tercero. Limpiar
        /// clears Tercero and TerceroId but leaves this record as it was.
        /// </summary>
        Ixmezo.Entidades.TerceroProveedor _TerceroProveedor = new Ixmezo.Entidades.TerceroProveedor();

        private decimal DescuentoPrecioCompra = 0.00M;

        /// <summary>
        /// Filled from the warehouse of the related purchase when a purchase, or a note linked to
        /// one, is loaded. The row methods do not read it and take their warehouse as the bodegaId
        /// argument instead.
        /// </summary>
        public int BodegaId { get; set; }
        public decimal Saldo { get; set; }
        public decimal BalancePrevio { get; set; }

        /// <summary>
        /// Serie and number of the related purchase. They are filled when a purchase is loaded or
        /// when a loaded note has a linked purchase, and Limpiar does not reset them.
        /// </summary>
        public string SerieCompra = "";
        public int NumeroCompra = 0;
        public bool EgresarProductos = false;
        public bool PagarDebito = false;
        // A note of cost or expense (no lines of products) sets Inventario to false; its journal lines are its detail.
        public bool Inventario = true;
        public bool AgregarDocumentoCuentaPorPagar = false;
        /// <summary>
        /// Both loaders set this. BuscarCompra always sets it to true. Buscar sets it to true only
        /// when the loaded note has at least one linked purchase, and to false otherwise.
        /// </summary>
        public bool ExisteCompra { get; private set; }
        /// <summary>
        /// The purchase the note refers to, with its Tercero filled in. When Buscar finds a note
        /// without linked purchases, it keeps whatever purchase was held before.
        /// </summary>
        public Ixmezo.Entidades.Compra Compra = new Ixmezo.Entidades.Compra();
        public List<Ixmezo.Clases.DetalleLibroDiarioEdicion> DetalleLibroDiario = new List<Ixmezo.Clases.DetalleLibroDiarioEdicion>();

        public string TipoFormaPago { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string ReferenciaPago { get; set; }
        public int IntervaloDias { get; set; }
        public int NumeroCuotas { get; set; }
        public decimal ValorCuota { get; set; }

        public bool DiferirPago { get; set; }
        #endregion

        /// <summary>
        /// Returns the base value unchanged. AsignarFormaPago is the method in this class that
        /// stores a payment form.
        /// </summary>
        public override Ixmezo.Entidades.FormaPago FormaPago
        {
            get
            {
                return base.FormaPago;
            }
        }

        /// <summary>
        /// Returns the list itself, not a copy, so edits made through it are seen by the
        /// calculations. After LimpiarDetalle the field points to a new list, and a reference taken
        /// earlier keeps the old, emptied one.
        /// </summary>
        public List<Ixmezo.Clases.DetalleNotaCreditoCompraEdicion> Detalle
        {
            get { return _Detalle; }
        }

        /// <summary>
        /// Starts as an empty record and is replaced only when BuscarTercero accepts a supplier.
        /// </summary>
        public Ixmezo.Entidades.TerceroProveedor TerceroProveedor
        {
            get { return _TerceroProveedor; }
        }

        #region Constructor
        /// <summary>
        /// Prepares an empty note for documentoId. It sets the due date to the system date, takes
        /// the global VAT rate as a starting rate and builds 100 blank rows. A failure in any
        /// lookup is rethrown as NegocioException.
        /// </summary>
        public NotaCreditoCompra(int documentoId, int CompraId)
        {
            try
            {
                DocumentoId = documentoId;

                // The first warehouse returned becomes the default price warehouse for the
                // environment. When none is returned, the previous value stays.
                List<Ixmezo.Entidades.Bodega> DatosBodega = Ixmezo.Datos.Async.Sistema.Bodegas.Get().ConsultarPredeterminadaPrecioProducto(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId);
                if (DatosBodega.Count > 0)
                {
                    Ixmezo.Entorno.Variables.BodegaPreciosProductos = DatosBodega[0];
                }

                this.ProcesoId = 15;
                // The due date defaults to the date returned by the system date service. Loading a
                // purchase later replaces it with the purchase's due date.
                FechaVencimiento = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                // This is only a starting rate. CalcularTotalDetalle replaces it with the rate
                // valid for FechaEmision.
                PorcentajeIVA = Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto;
                // The overload without arguments only builds blank rows. The overload taking an id
                // loads the saved lines of a note.
                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                // Only the message reaches the new NegocioException. Nested calls in this class
                // each wrap again, so an error raised deep in a calculation reaches the caller
                // with its original text, but as a NegocioException.
                throw new NegocioException(ex.Message);
            }
        }
        #endregion

        #region Métodos Públicos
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
        /// Stores the payment form on the base entity. No amount or row is recalculated.
        /// </summary>
        public void AsignarFormaPago(Ixmezo.Entidades.FormaPago formaPago)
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

        private void ConsultarDetalle()
        {
            try
            {
                // This blank grid has exactly 100 rows, while the loaders that read saved lines
                // append 101 blank rows after the data.
                _Detalle = new List<Ixmezo.Clases.DetalleNotaCreditoCompraEdicion>();

                // The editable grid always starts with 100 blank rows, and indexes into _Detalle
                // assume those rows exist.
                for (int i = 1; i <= 100; i++)
                {
                    _Detalle.Add(new Ixmezo.Clases.DetalleNotaCreditoCompraEdicion());
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        // Independiente de los que tenga seleccionado en la grilla.
        public void LimpiarDetalle()
        {
            try
            {
                // Clearing first also empties the list object that outside code may still hold,
                // before ConsultarDetalle assigns a fresh one with blank rows.
                _Detalle.Clear();

                ConsultarDetalle();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        // Independiente de los que tenga seleccionado en la grilla.
        public void LimpiarDetalle(int indice)
        {
            try
            {
                // Every product, unit, quantity and amount field is reset, which also frees the
                // product for BuscarProductoExistente. Seleccionado, the series list, Genero,
                // GestionarSeries, NombreImpuestoValorAgregado, PrecioNeto and CostoBulto are not
                // touched here.
                _Detalle[indice].ProductoId = 0;
                _Detalle[indice].ImpuestoValorAgregadoId = 0;
                _Detalle[indice].UnidadMedidaId = 0;
                _Detalle[indice].CodigoProducto = null;
                _Detalle[indice].NombreProducto = null;
                _Detalle[indice].NombreUnidadMedida = null;
                _Detalle[indice].Cantidad = 0.00M;
                _Detalle[indice].UnidadesBulto = 0.00M;
                _Detalle[indice].CantidadBultos = 0.00M;
                _Detalle[indice].UnidadesAdicionalesBulto = 0.00M;
                _Detalle[indice].CostoUnitario = 0.00M;
                _Detalle[indice].PrecioUnitario = 0.00M;
                _Detalle[indice].PorcentajeDescuento = 0.00M;
                _Detalle[indice].PorcentajeIVA = 0.00M;
                _Detalle[indice].IVAUnitario = 0.00M;
                _Detalle[indice].DescuentoUnitario = 0.00M;
                _Detalle[indice].Subtotal = 0.00M;
                _Detalle[indice].SubtotalDescuento = 0.00M;
                _Detalle[indice].SubtotalIVA = 0.00M;
                _Detalle[indice].SubtotalNeto = 0.00M;
                _Detalle[indice].Total = 0.00M;

                // The line is recalculated while still selected, so its cleared zeros also refresh
                // the document totals. The row is deselected only afterwards.
                CalcularTotalDetalle(indice);
                // If the recalculation throws, for example when no VAT rate covers FechaEmision,
                // this line is skipped and the row stays zeroed but still selected.
                _Detalle[indice].Seleccionado = false;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        // Limpiar todo 
        public void Limpiar()
        {
            // Resets the note to a new, empty state: no id, no supplier, blank rows and recomputed
            // totals. ICE, Miscelaneos, PorcentajeDescuento and the dates are not reset.
            try
            {
                // Clearing the identifiers makes the next save treat the document as new.
                NotaCreditoCompraId = 0;
                // With TerceroId at zero, CalcularDescuento rejects any quantity on a selected
                // row. AsignarProducto and AsignarCantidad therefore fail until BuscarTercero sets
                // a supplier again.
                TerceroId = 0;
                Tercero = null;
                
                LimpiarDetalle();
                // ICE and Miscelaneos survive Limpiar, and every total method adds them to Total,
                // so they still appear in the cleared note's Total.
                CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Puts a product on row indice at quantity 1, with its cost as both cost and price, marks
        /// the row selected and recalculates it. It needs a valid emission date, a product not
        /// already on any row, an existing unit of measure, a warehouse above zero and a supplier.
        /// It returns true on success and otherwise throws, so it never returns false.
        /// </summary>
        public bool AsignarProducto(int indice, DateTime fechaEmision, int bodegaId, int listaCompraId, Ixmezo.Clases.Productos producto)
        {
            int uno = 1;
            try
            {
                decimal Costo = 0.00M, Precio = 0.00M;
                DateTime Hoy = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();

                // Validar la fecha de emisión.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);
                // Every row is compared, selected or not. The same product can therefore never
                // appear on two lines.
                if (BuscarProductoExistente(producto)) { throw new NegocioException("Producto ya existe..."); }

                // With additional codes managed, the product's pack cost is used as the unit cost.
                // Otherwise the last purchase cost is used. Both the cost and the price start from
                // this value.
                if (Ixmezo.Entorno.Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                    Costo = Convert.ToDecimal(producto.CostoBulto);                    
                }
                else
                {
                    Costo = Convert.ToDecimal(producto.CostoUltimaCompra);                   
                }

                // The unit of measure is only checked for existence. The row takes the unit id and
                // name from the product, not from this lookup.
                List<Ixmezo.Entidades.UnidadMedida> UnidadMedidaDatos = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar(producto.UnidadMedidaId);
                if (!(UnidadMedidaDatos.Count > 0)) { throw new NegocioException("Unidad de medida no existe..."); }

                _Detalle[indice].ProductoId = producto.ProductoId;
                _Detalle[indice].CodigoProducto = producto.Codigo;
                _Detalle[indice].NombreProducto = producto.Nombre;
                _Detalle[indice].UnidadMedidaId = producto.UnidadMedidaId;
                _Detalle[indice].ImpuestoValorAgregadoId = producto.ImpuestoValorAgregadoId;
                _Detalle[indice].NombreUnidadMedida = producto.NombreUnidadMedida;
                _Detalle[indice].NombreImpuestoValorAgregado = producto.NombreImpuestoValorAgregado;
                _Detalle[indice].GestionarSeries = producto.GestionarSeries;
                _Detalle[indice].Genero = producto.Genero;
                // The row's own VAT percentage comes from the product and drives SubtotalIVA in
                // CalcularDetalle. It is separate from the document PorcentajeIVA, which is set by
                // date.
                _Detalle[indice].PorcentajeIVA = producto.PorcentajeImpuestoValorAgregado;

                _Detalle[indice].Cantidad = uno;
                // CalcularDetalle later overwrites CostoUnitario as the price minus the unit
                // discount, so the price set on the next line is what carries the value forward.
                _Detalle[indice].CostoUnitario = Costo;
                _Detalle[indice].PrecioUnitario = Costo;
                
                _Detalle[indice].CantidadBultos = 0.00M;
                _Detalle[indice].UnidadesAdicionalesBulto = 0.00M;
                // The product's pack size is used by CalcularBultos. When additional codes are
                // managed, CalcularDetalle also uses it to split the price per unit.
                _Detalle[indice].UnidadesBulto = producto.UnidadesBulto;
                _Detalle[indice].PorcentajeDescuento = 0.00M;
                _Detalle[indice].DescuentoUnitario = 0.00M;
                _Detalle[indice].SubtotalDescuento = 0.00M;

                // The row is already filled and selected when AsignarCantidad runs. If that step
                // throws (no warehouse, no supplier, an invalid date or no VAT rate for
                // FechaEmision), the row keeps the product and stays selected.
                _Detalle[indice].Seleccionado = true;

                // Series chosen for a product that was previously on this row are dropped.
                _Detalle[indice].DetalleSeriesProductos.Clear();
                if (producto.GestionarSeries.ToUpper().Equals("S"))
                {
                    _Detalle[indice].Cantidad = 0.00M;
                    foreach (Ixmezo.Clases.DetalleSeriesProductos item in _Detalle[indice].DetalleSeriesProductos)
                    {
                        if (item.Seleccionado)
                        {
                            _Detalle[indice].Cantidad += uno;
                        }
                    }
                }
                // This sets the quantity back to 1 and clears the pack fields, replacing whatever
                // quantity was set above.
                AsignarCantidad(indice, fechaEmision, bodegaId, 1);

                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Recomputes one selected row from PrecioUnitario, Cantidad, SubtotalDescuento,
        /// PorcentajeIVA and, when packs are managed, UnidadesBulto, then refreshes the document
        /// totals. SubtotalDescuento is an input here, an amount already on the row, and
        /// PorcentajeDescuento is not read. Unselected rows are left alone, and the totals are not
        /// touched for them.
        /// </summary>
        public void CalcularDetalle(int indice)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    // The outputs are zeroed first. If a check below throws, the row keeps these
                    // zeros and a zero Total, while the document totals still hold the sums from
                    // before.
                    _Detalle[indice].IVAUnitario = 0.00M;
                    _Detalle[indice].Subtotal = 0.00M;
                    _Detalle[indice].SubtotalNeto = 0.00M;
                    _Detalle[indice].SubtotalIVA = 0.00M;
                    _Detalle[indice].CostoUnitario = 0.00M;

                    if (_Detalle[indice].Cantidad > 0.00M)
                    {
                        // The unit discount is derived from the line discount. For example, 5.00
                        // off over 4 units is 1.25 per unit, rounded to Numero_Decimales_Costos. A
                        // zero quantity yields zero and avoids dividing by zero.
                        _Detalle[indice].DescuentoUnitario = Math.Round((decimal)_Detalle[indice].SubtotalDescuento / (decimal)_Detalle[indice].Cantidad, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        _Detalle[indice].DescuentoUnitario = 0.00M;
                    }

                    _Detalle[indice].Total = 0.00M;

                    // Both checks run only after the unit discount has been derived, so they use
                    // the rounded figure.
                    if (_Detalle[indice].SubtotalDescuento < 0.00M) { throw new NegocioException("Valor de descuento debe ser mayor a cero."); }
                    // A unit discount equal to the price passes, which makes CostoUnitario and
                    // IVAUnitario zero.
                    if (_Detalle[indice].PrecioUnitario < _Detalle[indice].DescuentoUnitario) { throw new NegocioException("Valor de descuento unitario no puede ser mayor que precio unitario."); }

                    // The cost is the price minus the unit discount, and the unit VAT is charged
                    // on that cost. For example, 10.00 - 1.25 = 8.75, and at 12 the unit VAT is
                    // 1.05.
                    _Detalle[indice].CostoUnitario = (decimal)_Detalle[indice].PrecioUnitario - (decimal)_Detalle[indice].DescuentoUnitario;
                    // The line VAT below is taken from SubtotalNeto as a whole, so it can differ
                    // from Cantidad × IVAUnitario by rounding.
                    _Detalle[indice].IVAUnitario = Math.Round((decimal)_Detalle[indice].CostoUnitario * _Detalle[indice].PorcentajeIVA / 100, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                    
                    // Only the parameter value S, in either case, enables the pack split. Any
                    // other value prices each unit directly.
                    if (Ixmezo.Entorno.Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                    {
                        if (_Detalle[indice].UnidadesBulto > 0.00M)
                        {
                            // With packs managed, the price is taken as the price of one pack and
                            // split per unit. For example, 24.00 for a pack of 12 is 2.00 per
                            // unit, so 25 units give 50.00. With UnidadesBulto at zero, the price
                            // is used per unit.
                            decimal CostoPorBulto = Math.Round((decimal)_Detalle[indice].PrecioUnitario / (decimal)_Detalle[indice].UnidadesBulto, 8, MidpointRounding.AwayFromZero);
                            // CostoPorBulto keeps 8 decimals so that cents are not lost before the
                            // final rounding. For example, 10.00 for a pack of 3 is 3.33333333 per
                            // unit, and 3 units give 9.99999999, which rounds to 10.00.
                            _Detalle[indice].Subtotal = Math.Round(CostoPorBulto * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                    }

                    // For example, a subtotal of 50.00 less 5.00 of discount leaves 45.00. At 12
                    // the line VAT is 5.40, so the Total is 50.40.
                    _Detalle[indice].SubtotalNeto = (decimal)_Detalle[indice].Subtotal - (decimal)_Detalle[indice].SubtotalDescuento;
                    // The line VAT uses the row's PorcentajeIVA, taken from the product or from
                    // AsignarImpuestoValorAgregado. It does not use the document rate that
                    // CalcularTotalDetalle looked up.
                    _Detalle[indice].SubtotalIVA = Math.Round((decimal)_Detalle[indice].SubtotalNeto * _Detalle[indice].PorcentajeIVA / 100, 2, MidpointRounding.AwayFromZero);
                    _Detalle[indice].Total = (decimal)_Detalle[indice].SubtotalNeto + (decimal)_Detalle[indice].SubtotalIVA;

                    // Every recalculation of a selected line also recomputes the document totals.
                    CalcularTotal();
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// For a selected row, replaces the row's tax with the one looked up by id and
        /// recalculates. The lookup is assumed to return at least one entry; an empty result makes
        /// the indexer throw, and the error comes back as NegocioException. For an unselected row,
        /// only the date rate check runs.
        /// </summary>
        public void AsignarImpuestoValorAgregado(int indice, int impuestoValorAgregadoId)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    List<Ixmezo.Entidades.ImpuestoValorAgregado> ImpuestoDatos = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().Consultar(impuestoValorAgregadoId);
                    _Detalle[indice].ImpuestoValorAgregadoId = impuestoValorAgregadoId;
                    _Detalle[indice].NombreImpuestoValorAgregado = ImpuestoDatos[0].Nombre;
                    _Detalle[indice].PorcentajeIVA = ImpuestoDatos[0].Porcentaje;
                }
                CalcularTotalDetalle(indice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// The FechaEmision member is what selects the rate here. The fechaEmision arguments of
        /// AsignarProducto and AsignarCantidad are only passed to the date validator and are not
        /// stored by this class, so FechaEmision must be set before rows are edited.
        /// </summary>
        private void CalcularTotalDetalle(int indice)
        {
            try
            {
                // The document PorcentajeIVA is overwritten here on every line recalculation. The
                // last rate whose date range contains FechaEmision and whose percentage is above
                // zero wins, in the order returned by ConsultarOrdenCodigo.
                PorcentajeIVA = 0.00M;
                bool porcentajeExiste = false;

                // The rate list is fetched again on every call, so loading a note of n lines
                // fetches it n times.
                List<Ixmezo.Entidades.ImpuestoValorAgregado> _ImpuestoesValoresAgregados = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().ConsultarOrdenCodigo();
                foreach (Ixmezo.Entidades.ImpuestoValorAgregado item in _ImpuestoesValoresAgregados)
                {
                    // Both bounds are inclusive, so a note dated on the last day of a range still
                    // takes that range's rate.
                    if (FechaEmision >= item.FechaDesde && FechaEmision <= item.FechaHasta && item.Porcentaje > 0)
                    {
                        porcentajeExiste = true;
                        PorcentajeIVA = item.Porcentaje;
                    }
                } // foreach

                // Because PorcentajeIVA was reset to zero just above, this throws exactly when no
                // rate matched the date, even for rows that are not selected.
                if (!porcentajeExiste && PorcentajeIVA <= 0)
                {
                    throw new NegocioException("No existe impuesto al valor agregado configurado para esta fecha.");
                }

                if (_Detalle[indice].Seleccionado)
                {
                    CalcularDetalle(indice);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Sets the quantity typed for a row, recalculates the row and then derives the pack split.
        /// The quantity is written even on an unselected row, where the discount and line steps do
        /// nothing and only the date rate check runs. It returns true or throws.
        /// </summary>
        public bool AsignarCantidad(int indice, DateTime fechaEmision, int bodegaId, decimal cantidad)
        {
            try
            {
                // This is checked before anything is written, so a missing warehouse leaves the
                // row unchanged.
                if (!(bodegaId > 0)) { throw new NegocioException("Seleccione una bodega."); }
                // The argument is only validated. The line's VAT rate comes from the FechaEmision
                // member.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);

                // The pack fields are cleared so a stale split never survives a direct quantity
                // change. CalcularBultos refills them only when the quantity reaches at least one
                // pack.
                _Detalle[indice].CantidadBultos = 0.00M;
                _Detalle[indice].UnidadesAdicionalesBulto = 0.00M;
                _Detalle[indice].Cantidad = cantidad;
                // The order matters here. CalcularDescuento throws when no supplier is set, so a
                // supplier must be chosen before any quantity is entered. The totals are worked
                // out before the pack split, which only rewrites CantidadBultos and
                // UnidadesAdicionalesBulto.
                CalcularDescuento(indice, bodegaId);
                CalcularTotalDetalle(indice);
                CalcularBultos(indice, cantidad);

                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the quantity from packs and extra units, normalises the split and recalculates.
        /// Unlike AsignarCantidad, it checks no warehouse, date or supplier. On an unselected row
        /// the typed pack count is ignored, but Cantidad is still rebuilt from the stored fields.
        /// </summary>
        public bool AsignarCantidadBultos(int indice, decimal cantidadBultos)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].CantidadBultos = cantidadBultos;
                }
                // The quantity is rebuilt from packs. For example, 2 packs × 12 + 1 extra unit =
                // 25. Without a selection, the stored pack values are reused.
                _Detalle[indice].Cantidad = (decimal)_Detalle[indice].CantidadBultos * (decimal)_Detalle[indice].UnidadesBulto + (decimal)_Detalle[indice].UnidadesAdicionalesBulto;
                // CalcularBultos may rewrite the fields just used. For example, 2 packs of 12 plus
                // 14 extra units make 38, which is stored back as 3 packs and 2 units. With a pack
                // size of zero, Cantidad is just the extra units and the split is left as entered.
                CalcularBultos(indice, (decimal)_Detalle[indice].Cantidad);
                CalcularTotalDetalle(indice);
                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Follows the same flow as AsignarCantidadBultos, with the extra units as the typed value.
        /// Entering more extra units than a pack holds rolls them into whole packs.
        /// </summary>
        public bool AsignarUnidadesAdicionalesBulto(int indice, decimal unidadesAdicionalesBulto)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].UnidadesAdicionalesBulto = unidadesAdicionalesBulto;
                }

                _Detalle[indice].Cantidad = (decimal)_Detalle[indice].CantidadBultos * (decimal)_Detalle[indice].UnidadesBulto + (decimal)_Detalle[indice].UnidadesAdicionalesBulto;
                CalcularBultos(indice, (decimal)_Detalle[indice].Cantidad);
                CalcularTotalDetalle(indice);

                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Returns the leftover units, not the pack count. Callers in this class ignore the return
        /// value and rely on the two fields it writes.
        /// </summary>
        public decimal CalcularBultos(int indice, decimal cantidad)
        {
            try
            {
                decimal UnidadesBulto = Convert.ToDecimal(_Detalle[indice].UnidadesBulto);
                if (UnidadesBulto > 0 && cantidad > 0 && cantidad >= UnidadesBulto)
                {
                    // Splits a quantity into whole packs and leftover units. For example, 25 with
                    // 12 per pack gives 2 packs and 1 unit. Below one pack, with zero pack size or
                    // zero quantity, the row fields are left untouched and 0 is returned.
                    decimal CantidadUnidadesAdicionales = cantidad % UnidadesBulto;

                    // Decimal.Truncate keeps whole packs only, while the modulo keeps fractions,
                    // so 25.5 units at 12 per pack give 2 packs and 1.5 extra units.
                    decimal CantidadBultos = Decimal.Truncate(cantidad / UnidadesBulto);

                    _Detalle[indice].CantidadBultos = CantidadBultos;
                    _Detalle[indice].UnidadesAdicionalesBulto = CantidadUnidadesAdicionales;

                    return CantidadUnidadesAdicionales;
                }

                return 0.00M;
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
                if (_Detalle[indice].Seleccionado)
                {
                }
                CalcularTotalDetalle(indice);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Acts only on a selected row. It looks up the unit, stores its id and name, then reruns
        /// AsignarCantidad with the current quantity, which clears and re-derives the pack fields
        /// and applies the warehouse, date and supplier checks. On an unselected row nothing
        /// happens, not even a recalculation.
        /// </summary>
        public void AsignarUnidadMedida(int indice, int unidadMedidaId, DateTime fechaEmision, int bodegaId, int listaCompraId)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    List<Ixmezo.Entidades.UnidadMedida> UnidadMedidaDatos = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar(unidadMedidaId);
                    if (!(UnidadMedidaDatos.Count > 0)) { throw new NegocioException("Unidad de medida no existe."); }
                    _Detalle[indice].UnidadMedidaId = UnidadMedidaDatos[0].UnidadMedidaId;
                    _Detalle[indice].NombreUnidadMedida = UnidadMedidaDatos[0].Nombre;

                    // Convert.ToDecimal turns a null quantity into 0.
                    AsignarCantidad(indice, fechaEmision, bodegaId, Convert.ToDecimal(_Detalle[indice].Cantidad));
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the document discount percentage and recalculates the totals. Only the
        /// CalcularTotal_DescuentoPieFactura_* methods read it, so while the per-line discount mode
        /// is active the amounts do not change.
        /// </summary>
        public void AsignarPorcentajeDescuento(decimal porcentajeDescuento)
        {
            try
            {
                PorcentajeDescuento = porcentajeDescuento;

                CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Every CalcularTotal_* method adds Miscelaneos to Total after the VAT, so it is never
        /// taxed. Totalizar does not add it.
        /// </summary>
        public void AsignarMiscelaneos(decimal miscelaneos)
        {
            try
            {
                Miscelaneos = miscelaneos;

                CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// ICE is handled like Miscelaneos: it stays outside the VAT base, every CalcularTotal_*
        /// method adds it last to Total, and Totalizar leaves it out.
        /// </summary>
        public void AsignarICE(decimal ice)
        {
            try
            {
                ICE = ice;
                CalcularTotal();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// For a selected row, its only effect is to throw when TerceroId is not above zero, and it
        /// writes no row field. Unselected rows pass without any check.
        /// </summary>
        private void CalcularDescuento(int indice, int bodegaId)
        {
            try
            {
                decimal PorcentajeDescuentoTemp = 0.00M;
                if (_Detalle[indice].Seleccionado)
                {
                    if (!(TerceroId > 0)) { throw new NegocioException("Seleccione un cliente por favor."); }

                    if (_Detalle[indice].Genero.ToUpper().Equals("FISICO"))
                    {
                    }

                    if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Compra.ToUpper().Equals("S"))
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                        {
                        }
                        else
                        {
                            if (PorcentajeDescuentoTemp > 0)
                            {
                            }
                            else
                            {
                            }
                        }
                    }
                    else
                    {                        
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Scans every row in order, blank padding included, and compares ProductoId only. Rows
        /// cleared with LimpiarDetalle no longer match because their ProductoId is reset to 0.
        /// </summary>
        private bool BuscarProductoExistente(Ixmezo.Clases.Productos producto)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleNotaCreditoCompraEdicion item in _Detalle)
                {
                    if (item.ProductoId.Equals(producto.ProductoId)) { return true; }
                }
                return false;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public bool EditarSeriesProducto(int indice, DateTime fechaEmision, int bodegaId, int listaCompraId)
        {
            try
            {
                if (_Detalle[indice].GestionarSeries.ToUpper().Equals("S"))
                {
                }                
                return true; 
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Loads a saved note's lines, rebuilding names from the product, unit and tax lookups, and
        /// marks each line selected and recalculates it. Because CalcularDetalle runs on each line,
        /// most saved line amounts are replaced by amounts recomputed from PrecioUnitario,
        /// Cantidad, SubtotalDescuento and PorcentajeIVA. CalcularTotal also rewrites the document
        /// totals that ConfigurarPropiedades had just copied.
        /// </summary>
        private void ConsultarDetalle(int NotaCreditoCompraId)
        {
            try
            {
                List<Ixmezo.Clases.DetalleNotaCreditoCompra> Datos = Ixmezo.Datos.Compras.DetalleNotaCreditoCompra.Get().Consultar(NotaCreditoCompraId);
                // Clearing keeps the same list object, so outside references stay valid on this
                // path, unlike with LimpiarDetalle.
                _Detalle.Clear();
                int Contador = 0;
                foreach (var item in Datos)
                {
                    Ixmezo.Clases.DetalleNotaCreditoCompraEdicion ItemTemp = new Ixmezo.Clases.DetalleNotaCreditoCompraEdicion();

                    List<Ixmezo.Entidades.Producto> _ProductoDatos = Ixmezo.Datos.Sistema.Productos.Get().Consultar(item.ProductoId);
                    // A missing product, unit or tax stops the whole load. The rows added so far
                    // stay in the list, and no blank rows are appended.
                    if (!(_ProductoDatos.Count > 0)) { throw new NegocioException("Producto inexistente..."); }
                    List<Ixmezo.Entidades.UnidadMedida> _UnidadMedidaDatos = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar(item.UnidadMedidaId);
                    if (!(_UnidadMedidaDatos.Count > 0)) { throw new NegocioException("Unidad medida inexistente..."); }
                    List<Ixmezo.Entidades.ImpuestoValorAgregado> _ImpuestoValorAgregadoDatos = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().Consultar(item.ImpuestoValorAgregadoId);
                    if (!(_ImpuestoValorAgregadoDatos.Count > 0)) { throw new NegocioException("Impuesto al valor agregado no existe..."); }

                    ItemTemp.ProductoId = item.ProductoId;
                    ItemTemp.CodigoProducto = _ProductoDatos[0].Codigo;
                    ItemTemp.NombreProducto = _ProductoDatos[0].Nombre;
                    ItemTemp.UnidadMedidaId = item.UnidadMedidaId;
                    ItemTemp.ImpuestoValorAgregadoId = item.ImpuestoValorAgregadoId;
                    ItemTemp.NombreImpuestoValorAgregado = _ImpuestoValorAgregadoDatos[0].Nombre;
                    ItemTemp.NombreUnidadMedida = _UnidadMedidaDatos[0].Nombre;
                    ItemTemp.GestionarSeries = item.GestionarSeries;
                    ItemTemp.Genero = item.Genero;
                    ItemTemp.Cantidad = item.Cantidad;
                    ItemTemp.CantidadBultos = item.CantidadBultos;
                    // The pack size comes from the current product, not from the saved line, so
                    // the pack split rebuilt after loading follows the product's present setup.
                    ItemTemp.UnidadesBulto = _ProductoDatos[0].UnidadesBulto;
                    ItemTemp.UnidadesAdicionalesBulto = item.UnidadesAdicionalesBulto;
                    ItemTemp.CostoUnitario = item.CostoUnitario;
                    ItemTemp.PrecioUnitario = item.PrecioUnitario;
                    ItemTemp.PrecioNeto = item.PrecioNeto;
                    ItemTemp.PorcentajeIVA = item.PorcentajeIVA;
                    ItemTemp.PorcentajeDescuento = item.PorcentajeDescuento;
                    ItemTemp.DescuentoUnitario = item.DescuentoUnitario;
                    ItemTemp.IVAUnitario = item.IVAUnitario;
                    ItemTemp.Total = item.Total;
                    ItemTemp.Subtotal = item.Subtotal;
                    ItemTemp.SubtotalDescuento = item.SubtotalDescuento;
                    ItemTemp.SubtotalNeto = item.SubtotalNeto;
                    ItemTemp.SubtotalIVA = item.SubtotalIVA;
                    ItemTemp.CostoSeleccionado = item.CostoSeleccionado;
                    ItemTemp.GestionarSeries = item.GestionarSeries;
                    ItemTemp.TipoDescuento = item.TipoDescuento;
                    // Selected so that the recalculation below and CalcularTotal include the row.
                    ItemTemp.Seleccionado = true;
                    ItemTemp.DetalleSeriesProductos = Ixmezo.Datos.Async.Compras.DetalleSerieProductoCompra.Get().Consultar(item.DetalleNotaCreditoCompraId); //Series seleccionadas si el producto es de este tipo
                    _Detalle.Add(ItemTemp);
                    // Contador matches the index of the row just added, because the list was
                    // cleared before the loop.
                    CalcularTotalDetalle(Contador);
                    Contador++;
                }

                // After the loaded lines, 101 blank rows are appended so the grid still has free
                // rows to edit.
                for (int i = 0; i <= 100; i++)
                {
                    _Detalle.Add(new Ixmezo.Clases.DetalleNotaCreditoCompraEdicion());
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Copies a purchase's lines into the grid as credit note lines, each one selected, and
        /// recalculates them the way ConsultarDetalle does for saved notes, so the purchase amounts
        /// are recomputed rather than kept. TipoDescuento and CostoSeleccionado are not copied on
        /// this path.
        /// </summary>
        private void ConsultarDetalleCompra(int CompraId)
        {
            try
            {
                List<Ixmezo.Clases.DetalleCompra> Datos = Ixmezo.Datos.Compras.DetalleCompra.Get().Consultar(CompraId);
                _Detalle.Clear();
                int Contador = 0;
                foreach (var item in Datos)
                {
                    Ixmezo.Clases.DetalleNotaCreditoCompraEdicion ItemTemp = new Ixmezo.Clases.DetalleNotaCreditoCompraEdicion();

                    List<Ixmezo.Entidades.Producto> _ProductoDatos = Ixmezo.Datos.Sistema.Productos.Get().Consultar(item.ProductoId);
                    if (!(_ProductoDatos.Count > 0)) { throw new NegocioException("Producto inexistente..."); }
                    List<Ixmezo.Entidades.UnidadMedida> _UnidadMedidaDatos = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar(item.UnidadMedidaId);
                    if (!(_UnidadMedidaDatos.Count > 0)) { throw new NegocioException("Unidad medida inexistente..."); }
                    List<Ixmezo.Entidades.ImpuestoValorAgregado> _ImpuestoValorAgregadoDatos = Ixmezo.Datos.Async.Sistema.ImpuestoValorAgregado.Get().Consultar(item.ImpuestoValorAgregadoId);
                    if (!(_ImpuestoValorAgregadoDatos.Count > 0)) { throw new NegocioException("Impuesto al valor agregado no existe..."); }

                    ItemTemp.ProductoId = item.ProductoId;
                    ItemTemp.CodigoProducto = _ProductoDatos[0].Codigo;
                    ItemTemp.NombreProducto = _ProductoDatos[0].Nombre;
                    ItemTemp.UnidadMedidaId = item.UnidadMedidaId;
                    ItemTemp.ImpuestoValorAgregadoId = item.ImpuestoValorAgregadoId;
                    ItemTemp.NombreImpuestoValorAgregado = _ImpuestoValorAgregadoDatos[0].Nombre;
                    ItemTemp.NombreUnidadMedida = _UnidadMedidaDatos[0].Nombre;
                    ItemTemp.GestionarSeries = item.GestionarSeries;
                    ItemTemp.Genero = item.Genero;
                    ItemTemp.Cantidad = item.Cantidad;
                    ItemTemp.CantidadBultos = item.CantidadBultos;
                    // Here the pack size comes from the purchase line, unlike in ConsultarDetalle,
                    // which takes it from the current product.
                    ItemTemp.UnidadesBulto = item.UnidadesBulto;
                    ItemTemp.UnidadesAdicionalesBulto = item.UnidadesAdicionalesBulto;
                    // CostoBulto is copied only on this path.
                    ItemTemp.CostoBulto = item.CostoBulto;
                    ItemTemp.CostoUnitario = item.CostoUnitario;
                    ItemTemp.PrecioUnitario = item.PrecioUnitario;
                    // Lines copied from a purchase use the purchase unit price as their net price.
                    ItemTemp.PrecioNeto = item.PrecioUnitario;
                    ItemTemp.PorcentajeIVA = item.PorcentajeIVA;
                    ItemTemp.PorcentajeDescuento = item.PorcentajeDescuento;
                    ItemTemp.DescuentoUnitario = item.DescuentoUnitario;
                    ItemTemp.IVAUnitario = item.IVAUnitario;
                    ItemTemp.Total = item.Total;
                    ItemTemp.Subtotal = item.Subtotal;
                    ItemTemp.SubtotalDescuento = item.SubtotalDescuento;
                    ItemTemp.SubtotalNeto = item.SubtotalNeto;
                    ItemTemp.SubtotalIVA = item.SubtotalIVA;
                    ItemTemp.GestionarSeries = item.GestionarSeries;
                    ItemTemp.Seleccionado = true;
                    // Lines copied from a purchase start with an empty series list.
                    ItemTemp.DetalleSeriesProductos = new List<Ixmezo.Clases.DetalleSeriesProductos>(); //Series seleccionadas si el producto es de este tipo
                    _Detalle.Add(ItemTemp);
                    CalcularTotalDetalle(Contador);
                    Contador++;
                }

                for (int i = 0; i <= 100; i++)
                {
                    _Detalle.Add(new Ixmezo.Clases.DetalleNotaCreditoCompraEdicion());
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// With orden 1, fills the header and lines from a purchase so that a new credit note
        /// starts from it. Any other orden changes nothing. NotaCreditoCompraId, DocumentoId and
        /// the reference fields are not set here.
        /// </summary>
        private void ConfigurarPropiedadesCompras(int orden, Ixmezo.Entidades.Compra _Compra)
        {
            try
            {
                if (orden.Equals(1))
                {
                    PuntoEmisionId = _Compra.PuntoEmisionId;
                    // The warehouse is looked up from the purchase id through the purchases
                    // business class.
                    BodegaId = Ixmezo.Negocio.Compras.Compras.Get().ObtenerBodegaId(_Compra.CompraId);
                    TerceroId = _Compra.TerceroId;
                    EstadoDocumentoId = _Compra.EstadoDocumentoId;
                    // The purchase date becomes FechaEmision before the lines load, so each line's
                    // rate lookup uses it. A purchase with lines that is dated outside every
                    // configured rate range stops the load.
                    FechaEmision = _Compra.FechaEmision;
                    // The note's own Serie and Numero start as the purchase's, and SerieCompra and
                    // NumeroCompra below keep the same values for the reference.
                    Serie = _Compra.Serie;
                    Numero = _Compra.Numero;                  
                    Autorizacion = _Compra.Autorizacion;
                    Notas = _Compra.Notas;
                    FechaVencimiento = _Compra.FechaVencimiento;
                    // Apart from Subtotales and Miscelaneos, these amounts and PorcentajeIVA are
                    // replaced as soon as ConsultarDetalleCompra recalculates a line, because that
                    // runs the date rate lookup and CalcularTotal.
                    Gravados = _Compra.Gravados;
                    NoGravados = _Compra.NoGravados;
                    Subtotales = _Compra.Subtotales;
                    // The purchase document discount percentage is not carried over to the credit
                    // note.
                    PorcentajeDescuento = 0.00M;
                    DescuentoGravados = _Compra.DescuentoGravados;
                    DescuentoNoGravados = _Compra.DescuentoNoGravados;
                    Descuento = _Compra.Descuento;
                    SubtotalNoGravados = _Compra.SubtotalNoGravados;
                    SubtotalGravados = _Compra.SubtotalGravados;
                    Subtotal = _Compra.Subtotal;
                    PorcentajeIVA = _Compra.PorcentajeIVA;
                    Miscelaneos = _Compra.Miscelaneos;
                    IVA = _Compra.IVA;
                    Total = _Compra.Total;

                    SerieCompra = _Compra.Serie;
                    NumeroCompra = _Compra.Numero;

                    ConsultarDetalleCompra(_Compra.CompraId);
                    int Indice = 0;
                    foreach (Ixmezo.Clases.DetalleNotaCreditoCompraEdicion item in _Detalle)
                    {
                        if (item.Seleccionado)
                        {
                            // The pack split is recomputed from each loaded quantity, so
                            // CantidadBultos and UnidadesAdicionalesBulto follow the current
                            // product pack size.
                            CalcularBultos(Indice, item.Cantidad.Value);
                        }
                        Indice++;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// With orden 1, copies a saved note's header, looks up its linked purchase and loads its
        /// lines. Any other orden changes nothing. BodegaId, SerieCompra and NumeroCompra change
        /// only when a linked purchase is found, and otherwise keep their previous values.
        /// </summary>
        private void ConfigurarPropiedades(int orden, Ixmezo.Entidades.NotaCreditoCompra _NotaCreditoCompra)
        {
            try
            {
                if (orden.Equals(1))
                {
                    NotaCreditoCompraId = _NotaCreditoCompra.NotaCreditoCompraId;
                    DocumentoId = _NotaCreditoCompra.DocumentoId;
                    PuntoEmisionId = _NotaCreditoCompra.PuntoEmisionId;
                    TerceroId = _NotaCreditoCompra.TerceroId;
                    EstadoDocumentoId = _NotaCreditoCompra.EstadoDocumentoId;
                    FechaEmision = _NotaCreditoCompra.FechaEmision;
                    Serie = _NotaCreditoCompra.Serie;
                    Numero = _NotaCreditoCompra.Numero;
                    Autorizacion = _NotaCreditoCompra.Autorizacion;
                    AutorizacionReferencia = _NotaCreditoCompra.AutorizacionReferencia;
                    SerieReferencia = _NotaCreditoCompra.SerieReferencia;
                    NumeroReferencia = _NotaCreditoCompra.NumeroReferencia;
                    Notas = _NotaCreditoCompra.Notas;
                    Gravados = _NotaCreditoCompra.Gravados;
                    NoGravados = _NotaCreditoCompra.NoGravados;                    
                    Subtotales = _NotaCreditoCompra.Subtotales;
                    PorcentajeDescuento = _NotaCreditoCompra.PorcentajeDescuento;
                    DescuentoGravados = _NotaCreditoCompra.DescuentoGravados;
                    DescuentoNoGravados = _NotaCreditoCompra.DescuentoNoGravados;
                    Descuento = _NotaCreditoCompra.Descuento;
                    SubtotalNoGravados = _NotaCreditoCompra.SubtotalNoGravados;
                    SubtotalGravados = _NotaCreditoCompra.SubtotalGravados;
                    Subtotal = _NotaCreditoCompra.Subtotal;                    
                    // Copied as saved, but replaced by the date lookup as soon as ConsultarDetalle
                    // recalculates the first line. The totals above are likewise recomputed from
                    // the lines.
                    PorcentajeIVA = _NotaCreditoCompra.PorcentajeIVA;
                    Miscelaneos = _NotaCreditoCompra.Miscelaneos;
                    IVA = _NotaCreditoCompra.IVA;
                    Total = _NotaCreditoCompra.Total;

                    // Only the first linked purchase fills the purchase reference and the
                    // warehouse.
                    List<Ixmezo.Entidades.Compra> DatosCompra = Ixmezo.Datos.Async.Compras.NotasCreditoCompraPorCompra.Get().ConsultarPorNotaCredito(_NotaCreditoCompra.NotaCreditoCompraId);
                    if (DatosCompra.Count > 0)
                    {
                        SerieCompra = DatosCompra[0].Serie;
                        NumeroCompra = DatosCompra[0].Numero;                        
                        BodegaId = Ixmezo.Negocio.Compras.Compras.Get().ObtenerBodegaId(DatosCompra[0].CompraId);
                    }

                    ConsultarDetalle(_NotaCreditoCompra.NotaCreditoCompraId);
                    int Indice = 0;
                    foreach (Ixmezo.Clases.DetalleNotaCreditoCompraEdicion item in _Detalle)
                    {
                        if (item.Seleccionado)
                        {
                            CalcularBultos(Indice, item.Cantidad.Value);
                        }
                        Indice++;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Orden: 0 por id
        ///        1 por Codigo
        ///        2 por Identificacion
        ///        3 por Nombre
        /// </summary>
        public Ixmezo.Entidades.Tercero BuscarTercero(string cadbus, int orden)
        {
            // Returns the chosen tercero, or null when nothing is found or any step fails. When it
            // returns null, the note's supplier stays as it was.
            try
            {
                Ixmezo.Entidades.Tercero _Tercero = new Ixmezo.Entidades.Tercero();

                // An orden outside 0 to 3 leaves the freshly created Tercero in place, and that
                // Tercero then goes through the supplier check below.
                switch (orden)
                {
                    case 0:
                        // cadbus must be numeric here. Otherwise Convert.ToInt32 throws, and the
                        // catch below shows the message and returns null.
                        _Tercero = Ixmezo.Negocio.Compras.Compra.PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarId(Convert.ToInt32(cadbus)));
                        break;
                    case 1:
                        // A trailing % is appended and TipoTercero.Proveedor is passed, so the
                        // text is matched as a prefix. For example, ABC is searched as ABC%.
                        _Tercero = Ixmezo.Negocio.Compras.Compra.PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarCodigoLike(Ixmezo.Clases.TipoTercero.Proveedor, cadbus + "%"));
                        break;
                    case 2:
                        _Tercero = Ixmezo.Negocio.Compras.Compra.PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarIdentificacionLike(Ixmezo.Clases.TipoTercero.Proveedor, cadbus + "%"));
                        break;
                    case 3:
                        _Tercero = Ixmezo.Negocio.Compras.Compra.PrimerTercero(Ixmezo.Negocio.Sistema.Terceros.Get().ConsultarNombreLike(Ixmezo.Clases.TipoTercero.Proveedor, cadbus + "%"));
                        break;
                }

                // The tercero is accepted only if it is also registered as a supplier. Otherwise
                // nothing on the document changes.
                if (_Tercero != null)
                {
                    List<Ixmezo.Entidades.TerceroProveedor> Datos = Ixmezo.Negocio.Sistema.TerceroProveedor.Get().ConsultarIdTercero(_Tercero.TerceroId);
                    if (!(Datos.Count > 0)) { throw new NegocioException("El tercero seleccionado no es proveedor."); }

                    // TerceroId is what CalcularDescuento checks, so setting it here is what
                    // allows quantities to be entered.
                    Tercero = _Tercero;
                    _TerceroProveedor = Datos[0];                    
                    TerceroId = _Tercero.TerceroId;

                }
                else
                {
                    // When nothing is found, no message is shown and the note keeps its previous
                    // supplier.
                    return null;
                }

                return _Tercero;
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user and the method returns null instead of
                // throwing, unlike the rest of this class.
                MessageBox.Show(ex.Message, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return null;
        }

        /// <summary>
        /// Este método busca una Nota de Crédito por medio de su Serie y Número.
        /// </summary>
        public bool Buscar(int documentoId, string serie, int numero)
        {
            // Finds a note by serie and number within the current establishment. It refuses with a
            // message when none, several or an annulled one match, warns about linked purchases
            // and then loads the note. It returns true only after a load.
            try
            {
                List<Ixmezo.Entidades.NotaCreditoCompra> Datos = Ixmezo.Datos.Async.Compras.NotasCreditoCompra.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (!(Datos.Count > 0))
                {
                    MessageBox.Show("Documento no existe...!", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (Datos.Count > 1)
                {
                    MessageBox.Show("Existen " + Datos.Count.ToString() + " documentos con esta misma serie y número.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (Datos[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) // Anulado
                {
                    MessageBox.Show("La Nota de Crédito No: " + serie + "-" + numero.ToString() + " se encuentra anulada y no se puede modificar.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The related purchases are only listed as a warning. Loading continues anyway.
                List<Ixmezo.Entidades.Compra> ComprasNotaCredito = Ixmezo.Negocio.Compras.NotaCreditoCompraPorCompra.Get().ConsultarPorNotaCreditoCompra(Datos[0].NotaCreditoCompraId);

                if (ComprasNotaCredito.Count > 0)
                {
                    string TxtCompras = null;
                    foreach (Ixmezo.Entidades.Compra item in ComprasNotaCredito)
                    {
                        // TxtCompras starts as null, and concatenating with null yields the text
                        // alone, so the first line needs no special case.
                        TxtCompras = TxtCompras + "Factura No. " + item.Serie + "-" + item.Numero.ToString() + System.Environment.NewLine;
                    }

                    MessageBox.Show("La Nota de Crédito No: " + serie + "-" + numero.ToString() + " tiene las siguientes Facturas/Compra relacionadas: " + System.Environment.NewLine + System.Environment.NewLine + TxtCompras, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                

                this.ExisteCompra = ComprasNotaCredito.Count > 0;
                if (this.ExisteCompra)
                {
                    this.Compra = ComprasNotaCredito[0];
                    // Consultar is assumed to return the tercero. An empty result makes the
                    // indexer throw, and the load stops before ConfigurarPropiedades.
                    this.Compra.Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(this.Compra.TerceroId)[0];
                }
                // The header and lines are loaded last, so a failure in the purchase steps above
                // leaves the grid as it was.
                ConfigurarPropiedades(1, Datos[0]);

                return true;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Este método busca una Compra por medio de su Documento, Serie y Número.
        /// </summary>
        public bool BuscarCompra(int documentoId, string serie, int numero)
        {
            // Finds a purchase by document, serie and number in the current establishment, with
            // the same refusals as Buscar, then starts a credit note from it. Linked credit notes
            // only produce a warning.
            try
            {
                List<Ixmezo.Entidades.Compra> Datos = Ixmezo.Datos.Compras.Compras.Get().ConsultarPorNumero(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, documentoId, serie, numero);
                if (!(Datos.Count > 0))
                {
                    MessageBox.Show("Compra no existe...!", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (Datos.Count > 1)
                {
                    MessageBox.Show("Existen " + Datos.Count.ToString() + " documentos con esta misma serie y número.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (Datos[0].EstadoDocumentoId == (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO) // Anulado
                {
                    MessageBox.Show("La _Compra No: " + serie + "-" + numero.ToString() + " se encuentra anulada y no se puede modificar.", Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The credit notes already linked to this purchase are shown as a warning, but the
                // purchase is still loaded.
                List<Ixmezo.Entidades.NotaCreditoCompra> NotasComprasDatos = Ixmezo.Datos.Async.Compras.NotasCreditoCompraPorCompra.Get().ConsultarPorCompra(Datos[0].CompraId);

                if (NotasComprasDatos.Count > 0)
                {
                    string TxtNotasCredito = null;
                    foreach (Ixmezo.Entidades.NotaCreditoCompra item in NotasComprasDatos)
                    {
                        TxtNotasCredito = TxtNotasCredito + "Nota de Crédito No. " + item.Serie + "-" + item.Numero.ToString() + System.Environment.NewLine;
                    }

                    MessageBox.Show("La Factura No: " + serie + "-" + numero.ToString() + " tiene las siguientes Notas de Créditos relacionadas: " + System.Environment.NewLine + System.Environment.NewLine + TxtNotasCredito, Ixmezo.Entorno.Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // ExisteCompra and Compra are set before the load, so if
                // ConfigurarPropiedadesCompras throws they already point at this purchase.
                this.ExisteCompra = true;
                this.Compra = Datos[0];
                this.Compra.Tercero = Ixmezo.Negocio.Sistema.Terceros.Get().Consultar(this.Compra.TerceroId)[0];
                ConfigurarPropiedadesCompras(1, Datos[0]);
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
            // For example, Gravados of 100.00 and NoGravados of 20.00 at a rate of 12 give a
            // Subtotal of 120.00, an IVA of 12.00 and a Total of 132.00. ICE, Miscelaneos and any
            // discount are not part of this Total, and the rate is whatever PorcentajeIVA holds,
            // with no lookup by date.
            this.SubtotalGravados = this.Gravados;
            this.SubtotalNoGravados = this.NoGravados;
            this.SubtotalExcentos = this.Excentos;
            this.SubtotalNoObjeto = this.NoObjeto;
            this.Subtotales = this.Gravados + this.NoGravados + this.Excentos + this.NoObjeto;
            this.Subtotal = this.Subtotales;
            this.IVA = Math.Round(this.Gravados * this.PorcentajeIVA / 100.0M, 2, MidpointRounding.AwayFromZero);
            this.Total = this.Subtotal + this.IVA;
        }

        /// <summary>
        /// These setters store one amount and call Totalizar, and they touch no row. Any later
        /// CalcularTotal, such as one triggered by a row edit, rebuilds Gravados, NoGravados and
        /// Excentos from the rows and replaces what was entered here.
        /// </summary>
        public void AsignarGravados(decimal monto) { this.Gravados = monto; Totalizar(); }

        public void AsignarNoGravados(decimal monto) { this.NoGravados = monto; Totalizar(); }

        public void AsignarExcentos(decimal monto) { this.Excentos = monto; Totalizar(); }

        public void AsignarNoObjeto(decimal monto) { this.NoObjeto = monto; Totalizar(); }

        public void ActivarCalculoSaldo()
        {
            _CalcularSaldo = true;
        }

        public void DesactivarCalculoSaldo()
        {
            _CalcularSaldo = false;
        }

        /// <summary>
        /// Line calculation for the per-line discount mode, which picks a path by tax id and by
        /// whether purchase prices include VAT. Unlike CalcularDetalle, it reads
        /// PorcentajeDescuento and computes SubtotalDescuento itself. It never calls CalcularTotal,
        /// so a caller must run that afterwards. Unselected rows are left alone.
        /// </summary>
        public void CalcularDetalle_DescuentoDetalle(int indice)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    // Because everything is zeroed first, the sub-paths only write the fields they
                    // use. IVAUnitario stays zero on every path, and SubtotalIVA stays zero on all
                    // but the VAT-included one.
                    _Detalle[indice].DescuentoUnitario = 0.00M;
                    _Detalle[indice].IVAUnitario = 0.00M;
                    _Detalle[indice].PrecioNeto = 0.00M;
                    _Detalle[indice].Subtotal = 0.00M;
                    _Detalle[indice].SubtotalDescuento = 0.00M;
                    _Detalle[indice].SubtotalNeto = 0.00M;
                    _Detalle[indice].SubtotalIVA = 0.00M;
                    _Detalle[indice].Total = 0.00M;

                    // Tax ids 2 and 3 are treated as taxed here and in CalcularTotal. Every other
                    // id goes through the non-taxed path.
                    if (_Detalle[indice].ImpuestoValorAgregadoId == 2 || _Detalle[indice].ImpuestoValorAgregadoId == 3)
                    {
                        // This parameter is compared exactly with S, without ToUpper, so a
                        // lowercase s takes the VAT-not-included path. The same holds wherever
                        // Impuesto_Incluido_Precio_Compra is read in this class.
                        if (Ixmezo.Entorno.Variables.Parametros.Impuesto_Incluido_Precio_Compra.Equals("S"))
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

        /// <summary>
        /// Works from a VAT-inclusive price. The divisor uses the global
        /// Porcentaje_Impuesto_Producto, not the row's PorcentajeIVA or the date rate, and
        /// IVAUnitario is not written.
        /// </summary>
        public void CalcularDetalle_DescuentoDetalle_Gravados_IVA_Incluido(int indice)
        {
            try
            {
                // The divisor is 1 plus the configured rate over 100, rounded to
                // Numero_Decimales_Precios. For example, a 12 rate gives 1.12, so a 112.00 line
                // splits into 100.00 net and 12.00 VAT.
                decimal PorcentajeImpuesto = Math.Round((Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto / 100) + 1, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                // With VAT included, the entered price already contains the tax, so the net price
                // starts equal to the unit price and the discount below is taken from it.
                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario;
                _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                _Detalle[indice].Total = _Detalle[indice].Subtotal;
                // The net is backed out of the VAT-inclusive total, and the VAT is the remainder.
                // This way net plus VAT always adds back to Total to the cent, whatever the
                // rounding. Example: 3 × 37.33 = 111.99, 111.99 / 1.12 = 99.99 and VAT is 12.00.
                _Detalle[indice].SubtotalNeto = Math.Round((decimal)_Detalle[indice].Total / PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);
                _Detalle[indice].SubtotalIVA = Math.Round((decimal)_Detalle[indice].Total - (decimal)_Detalle[indice].SubtotalNeto, 2, MidpointRounding.AwayFromZero);

                // Only the "PORCENTAJE" mode derives a unit discount here. In any other mode the
                // unit discount is zero, so SubtotalDescuento below also comes out as zero.
                if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    // Unlike the line discount below, the unit discount is taken from the
                    // VAT-inclusive price. For example, 11.20 at 10 percent gives 1.12.
                    _Detalle[indice].DescuentoUnitario = Math.Round(Convert.ToDecimal(_Detalle[indice].PrecioNeto) * (decimal)_Detalle[indice].PorcentajeDescuento / 100, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].DescuentoUnitario = 0.00M;
                }

                if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    // The percentage is applied to the net without VAT, not to the VAT-inclusive
                    // subtotal. For example, 10 on a net of 100.00 gives 10.00 even though the
                    // line total is 112.00.
                    _Detalle[indice].SubtotalDescuento = Math.Round(Convert.ToDecimal(_Detalle[indice].SubtotalNeto) * (decimal)_Detalle[indice].PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round(Convert.ToDecimal(_Detalle[indice].DescuentoUnitario) * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                }               
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Works from a VAT-free price. IVAUnitario and SubtotalIVA are not written, so they keep
        /// whatever the caller set, which is zero when this is reached through
        /// CalcularDetalle_DescuentoDetalle.
        /// </summary>
        public void CalcularDetalle_DescuentoDetalle_Gravados_IVA_No_Incluido(int indice)
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    // The unit discount is rounded to the price decimals, while the line discount
                    // is taken from the whole subtotal and rounded to 2. The two can differ by a
                    // cent from Cantidad × DescuentoUnitario.
                    _Detalle[indice].DescuentoUnitario = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].PorcentajeDescuento / 100, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].DescuentoUnitario = 0.00M;
                }

                // PrecioNeto is the price after the unit discount. For example, 10.00 with 15
                // percent gives 1.50 off and a net of 8.50.
                _Detalle[indice].PrecioNeto = (decimal)_Detalle[indice].PrecioUnitario - (decimal)_Detalle[indice].DescuentoUnitario;
                // The subtotal uses the gross price, not PrecioNeto, and the discount is taken off
                // afterwards as SubtotalDescuento. For example, 3 × 10.00 = 30.00 even though
                // PrecioNeto is 8.50.
                _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    // For example, a subtotal of 30.00 at 15 percent gives 4.50 off, so
                    // SubtotalNeto is 25.50.
                    _Detalle[indice].SubtotalDescuento = Math.Round((decimal)_Detalle[indice].Subtotal * (decimal)_Detalle[indice].PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round((decimal)_Detalle[indice].Cantidad * (decimal)_Detalle[indice].DescuentoUnitario, 2, MidpointRounding.AwayFromZero);
                }
                _Detalle[indice].SubtotalNeto = (decimal)_Detalle[indice].Subtotal - (decimal)_Detalle[indice].SubtotalDescuento;
                // Total here is the gross subtotal before discount and without VAT. The document
                // VAT is added later, in the CalcularTotal_* methods.
                _Detalle[indice].Total = Math.Round((decimal)_Detalle[indice].Subtotal, 2, MidpointRounding.AwayFromZero);                
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Rows whose tax id is not 2 or 3 use the same discount math as the VAT-not-included taxed
        /// path and carry no line VAT. For example, 3 × 10.00 at 10 percent gives a Subtotal of
        /// 30.00, a SubtotalDescuento of 3.00, a SubtotalNeto of 27.00 and a Total of 30.00.
        /// </summary>
        public void CalcularDetalle_DescuentoDetalle_No_Gravados(int indice)
        {
            try
            {
                if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    _Detalle[indice].DescuentoUnitario = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].PorcentajeDescuento / 100, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].DescuentoUnitario = 0.00M;
                }

                _Detalle[indice].PrecioNeto = (decimal)_Detalle[indice].PrecioUnitario - (decimal)_Detalle[indice].DescuentoUnitario;
                _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                if (Ixmezo.Entorno.Variables.Parametros.Tipo_Calculo_Descuento_Producto.ToUpper().Equals("PORCENTAJE"))
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round((decimal)_Detalle[indice].Subtotal * (decimal)_Detalle[indice].PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    _Detalle[indice].SubtotalDescuento = Math.Round((decimal)_Detalle[indice].Cantidad * (decimal)_Detalle[indice].DescuentoUnitario, 2, MidpointRounding.AwayFromZero);
                }
                _Detalle[indice].SubtotalNeto = (decimal)_Detalle[indice].Subtotal - (decimal)_Detalle[indice].SubtotalDescuento;
                _Detalle[indice].Total = Math.Round((decimal)_Detalle[indice].Subtotal, 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Line calculation for the document-discount mode. Each row is priced without any line
        /// discount, and CalcularTotal_DescuentoPieFactura_* later applies the discount to the
        /// buckets. Like CalcularDetalle_DescuentoDetalle, it does not call CalcularTotal, and it
        /// leaves unselected rows alone.
        /// </summary>
        public void CalcularDetalle_DescuentoPieFactura(int indice)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].PrecioNeto = 0.00M;
                    // The row's PorcentajeDescuento is cleared on the row itself, so a line
                    // percentage entered earlier is lost once this mode recalculates the row.
                    _Detalle[indice].PorcentajeDescuento = 0.00M;
                    _Detalle[indice].DescuentoUnitario = 0.00M;
                    _Detalle[indice].IVAUnitario = 0.00M;
                    _Detalle[indice].Subtotal = 0.00M;
                    _Detalle[indice].SubtotalDescuento = 0.00M;
                    _Detalle[indice].SubtotalNeto = 0.00M;
                    _Detalle[indice].SubtotalIVA = 0.00M;
                    _Detalle[indice].Total = 0.00M;

                    // These base values are set for every selected row. Rows with a tax id other
                    // than 2 or 3 keep them as final: net equals gross and no VAT.
                    _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value;                    
                    _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                    _Detalle[indice].SubtotalNeto = Convert.ToDecimal(_Detalle[indice].Subtotal);
                    _Detalle[indice].Total = _Detalle[indice].Subtotal;

                    if (_Detalle[indice].ImpuestoValorAgregadoId == 2 || _Detalle[indice].ImpuestoValorAgregadoId == 3)
                    {
                        if (Ixmezo.Entorno.Variables.Parametros.Impuesto_Incluido_Precio_Compra.Equals("S"))
                        {
                            CalcularDetalle_DescuentoPieFactura_Gravados_IVA_Incluido(indice);
                        }
                        else
                        {
                            CalcularDetalle_DescuentoPieFactura_Gravados_IVA_No_Incluido(indice);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Splits the VAT out of a VAT-inclusive price at the global Porcentaje_Impuesto_Producto.
        /// It first resets the same base values as its caller, so it gives the full result when
        /// called on its own.
        /// </summary>
        public void CalcularDetalle_DescuentoPieFactura_Gravados_IVA_Incluido(int indice)
        {
            try
            {
                _Detalle[indice].PrecioNeto = _Detalle[indice].PrecioUnitario.Value;
                _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                _Detalle[indice].SubtotalNeto = Convert.ToDecimal(_Detalle[indice].Subtotal);
                _Detalle[indice].Total = _Detalle[indice].Subtotal;

                decimal PorcentajeIVA = 0.00M;
                PorcentajeIVA = Convert.ToDecimal(Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto);
                // This divisor is always rounded to 2 decimals, unlike the detail-discount path,
                // which uses Numero_Decimales_Precios.
                decimal PorcentajeImpuesto = Math.Round((PorcentajeIVA / 100) + 1, 2, MidpointRounding.AwayFromZero);

                // Unit VAT is the unit price minus the price stripped of VAT. For example, 11.20 /
                // 1.12 = 10.00, so IVAUnitario is 1.20 and PrecioNeto becomes 10.00.
                decimal SubtotalNeto = Math.Round((decimal)_Detalle[indice].PrecioUnitario / PorcentajeImpuesto, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                _Detalle[indice].IVAUnitario = (decimal)_Detalle[indice].PrecioUnitario - SubtotalNeto;
                _Detalle[indice].PrecioNeto = SubtotalNeto;

                // The line amounts are backed out from the rounded subtotal, not by multiplying
                // the unit figures. This keeps SubtotalNeto plus SubtotalIVA equal to Subtotal.
                decimal SubtotalNeto1 = Math.Round((decimal)_Detalle[indice].Subtotal / PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);
                // For example, 3 × 11.20 = 33.60, which divided by 1.12 is 30.00 net, leaving 3.60
                // of VAT.
                _Detalle[indice].SubtotalIVA = (decimal)_Detalle[indice].Subtotal - SubtotalNeto1;
                _Detalle[indice].Total = _Detalle[indice].Subtotal;
                _Detalle[indice].SubtotalNeto = SubtotalNeto1;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        
        /// <summary>
        /// Adds VAT on top of a VAT-free price at the global Porcentaje_Impuesto_Producto. In this
        /// path the row Total includes the line VAT, whereas the detail-discount paths leave Total
        /// without it.
        /// </summary>
        public void CalcularDetalle_DescuentoPieFactura_Gravados_IVA_No_Incluido(int indice)
        {
            try
            {
                _Detalle[indice].PrecioNeto = Convert.ToDecimal(_Detalle[indice].PrecioUnitario);
                _Detalle[indice].Subtotal = Math.Round((decimal)_Detalle[indice].PrecioUnitario * (decimal)_Detalle[indice].Cantidad, 2, MidpointRounding.AwayFromZero);
                _Detalle[indice].SubtotalNeto = Convert.ToDecimal(_Detalle[indice].Subtotal);
                _Detalle[indice].Total = _Detalle[indice].Subtotal;
                
                _Detalle[indice].PrecioNeto = Convert.ToDecimal(_Detalle[indice].PrecioUnitario);
                // Unit VAT is added on top of the price. For example, 10.00 at 12 gives 1.20.
                _Detalle[indice].IVAUnitario = Math.Round((decimal)_Detalle[indice].PrecioUnitario * Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto / 100, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Precios, MidpointRounding.AwayFromZero);
                _Detalle[indice].SubtotalNeto = Convert.ToDecimal(_Detalle[indice].Subtotal);
                // The line VAT comes from the rounded Subtotal, so it can differ by a cent from
                // Cantidad × IVAUnitario. With two price decimals, 1.04 at 12 gives 0.12 per unit,
                // so 3 units give 0.36, while 3.12 × 12 / 100 = 0.3744 rounds to 0.37.
                _Detalle[indice].SubtotalIVA = Math.Round((decimal)_Detalle[indice].Subtotal * Ixmezo.Entorno.Variables.Parametros.Porcentaje_Impuesto_Producto / 100, 2, MidpointRounding.AwayFromZero);
                // For example, a subtotal of 25.00 at a rate of 12 gives a SubtotalIVA of 3.00 and
                // a Total of 28.00.
                _Detalle[indice].Total = (decimal)_Detalle[indice].Subtotal + Convert.ToDecimal(_Detalle[indice].SubtotalIVA.ToString());
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the document totals from the rows as they stand. It recalculates no row, so the
        /// line amounts must already be current. It sums selected rows into taxed, non-taxed and
        /// exempt buckets by tax id, then hands off to one of four methods chosen by the
        /// discount-mode and VAT-included parameters. Subtotales, NoObjeto, ICE and Miscelaneos are
        /// not reset here.
        /// </summary>
        public void CalcularTotal()
        {
            try
            {
                // Every accumulator is reset first, so calling this repeatedly never double
                // counts. DescuentoPrecioCompra is also reset here, which makes it always zero
                // when the totals are worked out.
                Gravados = 0.00M;
                NoGravados = 0.00M;
                Excentos = 0.00M;
                SubtotalGravados = 0.00M;
                SubtotalNoGravados = 0.00M;
                SubtotalExcentos = 0.00M;
                DescuentoGravados = 0.00M;
                DescuentoNoGravados = 0.00M;
                DescuentoExcentos = 0.00M;
                DescuentoPrecioCompra = 0.00M;
                Descuento = 0.00M;
                IVA = 0.00M;
                Subtotal = 0.00M;

                foreach (Ixmezo.Clases.DetalleNotaCreditoCompraEdicion item in _Detalle)
                {
                    // Only selected rows count toward the totals, so blank padding rows and
                    // cleared rows are ignored.
                    if (item.Seleccionado)
                    {
                        if (item.ImpuestoValorAgregadoId == 2 || item.ImpuestoValorAgregadoId == 3)
                        {
                            // Gravados collects gross line subtotals before discount. In the
                            // VAT-included modes these still contain VAT, which the
                            // CalcularTotal_*_IVA_Incluido methods strip out.
                            Gravados = Gravados + (decimal)item.Subtotal;
                            DescuentoGravados = DescuentoGravados + (decimal)item.SubtotalDescuento;
                            SubtotalGravados = SubtotalGravados + (decimal)item.SubtotalNeto;
                            // This IVA sum is replaced by every CalcularTotal_* method, which work
                            // out the VAT from the buckets and the document PorcentajeIVA.
                            IVA = IVA + (decimal)item.SubtotalIVA;
                        }
                        // Tax id 1 feeds the non-taxed buckets and id 5 the exempt ones. A row
                        // with any other id adds only to Subtotal.
                        if (item.ImpuestoValorAgregadoId == 1)
                        {
                            NoGravados = NoGravados + (decimal)item.Subtotal;
                            DescuentoNoGravados = DescuentoNoGravados + (decimal)item.SubtotalDescuento;
                            SubtotalNoGravados = SubtotalNoGravados + (decimal)item.SubtotalNeto;
                        }
                        if (item.ImpuestoValorAgregadoId == 5)
                        {
                            // SubtotalExcentos is not summed here. Every CalcularTotal_* method
                            // derives it from Excentos.
                            Excentos = Excentos + (decimal)item.Subtotal;
                            DescuentoExcentos = DescuentoExcentos + (decimal)item.SubtotalDescuento;
                        }
                        // This running Subtotal is overwritten by every CalcularTotal_* method
                        // below, so it only matters if none of them run.
                        Subtotal = Subtotal + (decimal)item.SubtotalNeto;
                    }
                }

                // Only the exact value "N" selects the document-level discount methods. Any other
                // value uses the per-line discount methods.
                if (Ixmezo.Entorno.Variables.Parametros.Calcular_Descuento_Por_Producto_Compra.ToUpper().Equals("N"))
                {
                    if (Ixmezo.Entorno.Variables.Parametros.Impuesto_Incluido_Precio_Compra.Equals("S"))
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
                    if (Ixmezo.Entorno.Variables.Parametros.Impuesto_Incluido_Precio_Compra.Equals("S"))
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

        /// <summary>
        /// Reads the buckets left by CalcularTotal, where Gravados still includes VAT, and branches
        /// on whether any line discount was summed. Both branches strip the VAT with a divisor
        /// rounded to two decimals.
        /// </summary>
        public void CalcularTotal_DescuentoDetalle_IVA_Incluido()
        {
            try
            {
                Descuento = DescuentoGravados + DescuentoNoGravados + DescuentoExcentos;

                // With no line discounts, the VAT is backed out of the VAT-inclusive taxed amount.
                // For example, a rate of 15 gives a divisor of 1.15, so 115.00 becomes 100.00 net
                // and 15.00 VAT.
                if (Descuento <= 0)
                {
                    decimal TotalGravados = Gravados;
                    decimal PorcentajeIVADocumento = PorcentajeIVA;
                    decimal PorcentajeImpuesto = 1 + (PorcentajeIVADocumento / 100);

                    // The divisor is rounded to two decimals, so a rate of 12.5 gives 1.13 rather
                    // than 1.125.
                    PorcentajeImpuesto = Math.Round(PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);
                    decimal GravadosSinIVA = Math.Round(Gravados / PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);
                    // The VAT is the remainder, so GravadosSinIVA plus IVA equals the original
                    // VAT-inclusive sum to the cent.
                    IVA = Gravados - GravadosSinIVA;
                    Gravados = GravadosSinIVA;

                    DescuentoGravados = 0.00M;
                    DescuentoNoGravados = 0.00M;
                    DescuentoExcentos = 0.00M;
                    Descuento = 0.00M;

                    // GRAVAD0S
                    SubtotalGravados = Gravados;
                    SubtotalNoGravados = NoGravados;
                    SubtotalExcentos = Excentos;
                    Subtotal = SubtotalGravados + SubtotalNoGravados + SubtotalExcentos;
                    
                    // TotalGravados still holds the VAT-inclusive amount, so the VAT is not added
                    // a second time.
                    Total = TotalGravados + NoGravados + Excentos + ICE + Miscelaneos;
                }
                else
                {
                    // GRAVAD0S
                    decimal PorcentajeIVADocumento = PorcentajeIVA;
                    decimal PorcentajeImpuesto = Math.Round(1 + (PorcentajeIVADocumento / 100), 2, MidpointRounding.AwayFromZero);

                    // SE SUMAN TODOS PARA CALCULAR EL IVA DEL DOCUMENTO
                    Total = Gravados + NoGravados + Excentos - DescuentoPrecioCompra;
                    // Example at a rate of 12: Total 224.00 gives 200.00 without VAT and an IVA of
                    // 24.00.
                    decimal TotalDescontadoIVA = Math.Round(Total / PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);                    
                    Gravados = Math.Round(Gravados / PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);                   
                    // The summed line discounts are taken off each bucket, and for the taxed
                    // bucket this happens after the VAT was stripped. For example, 224.00 at 12
                    // becomes 200.00, and a line discount of 10.00 leaves 190.00.
                    SubtotalGravados = Gravados - DescuentoGravados;
                    SubtotalNoGravados = NoGravados - DescuentoNoGravados;
                    SubtotalExcentos = Excentos - DescuentoExcentos;
                    IVA = Math.Round(Total - TotalDescontadoIVA, 2, MidpointRounding.AwayFromZero);
                    Subtotal = TotalDescontadoIVA;

                    // Descuento is redefined as the taxed amount without VAT plus the other
                    // buckets, minus the VAT-free subtotal. It is not the sum of the line
                    // discounts that was computed at the start.
                    Descuento = Gravados + NoGravados + Excentos - Subtotal;                    
                    Total = Total + ICE + Miscelaneos;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Here the buckets from CalcularTotal are VAT-free. VAT is charged only on the discounted
        /// taxed part, at the document PorcentajeIVA.
        /// </summary>
        public void CalcularTotal_DescuentoDetalle_IVA_No_Incluido()
        {
            try
            {
                Descuento = DescuentoGravados + DescuentoNoGravados + DescuentoExcentos;
                // IVA is applied to the taxed subtotal after its discount. For example, 100.00 -
                // 10.00 = 90.00, at 12 gives 10.80, and the Total is 100.80 plus ICE and
                // Miscelaneos.
                SubtotalGravados = Gravados - DescuentoGravados;
                SubtotalNoGravados = NoGravados - DescuentoNoGravados;
                SubtotalExcentos = Excentos - DescuentoExcentos;
                Subtotal = SubtotalGravados + SubtotalNoGravados + SubtotalExcentos;

                // El IVA se calcula despues sobre el Subtotal.
                IVA = Math.Round(SubtotalGravados * PorcentajeIVA / 100, 2, MidpointRounding.AwayFromZero);
                Total = Subtotal + IVA + ICE + Miscelaneos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Document discount with VAT-inclusive prices. The VAT is stripped from the taxed bucket
        /// first, then PorcentajeDescuento is applied to each bucket, and VAT is charged again on
        /// the discounted taxed amount.
        /// </summary>
        public void CalcularTotal_DescuentoPieFactura_IVA_Incluido()
        {
            try
            {
                // A document discount of zero or less skips the discount math entirely and only
                // strips the VAT from the taxed amount.
                if (PorcentajeDescuento <= 0)
                {
                    decimal TotalSubtotalGravados = Gravados;
                    decimal PorcentajeIVADocumento = PorcentajeIVA;
                    decimal PorcentajeImpuesto = 1 + (PorcentajeIVADocumento / 100);

                    PorcentajeImpuesto = Math.Round(PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);
                    decimal GravadosSinIVA = Math.Round(Gravados / PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);
                    IVA = Gravados - GravadosSinIVA;
                    Gravados = GravadosSinIVA;
                    
                    DescuentoGravados = 0.00M;
                    DescuentoNoGravados = 0.00M;
                    DescuentoExcentos = 0.00M;
                    Descuento = 0.00M;

                    // GRAVAD0S
                    SubtotalGravados = Gravados;
                    SubtotalNoGravados = NoGravados;
                    SubtotalExcentos = Excentos;
                    Subtotal = SubtotalGravados + SubtotalNoGravados + SubtotalExcentos;

                    // This uses the taxed amount saved before the VAT was removed, so the Total
                    // keeps the VAT exactly once.
                    Total = TotalSubtotalGravados + NoGravados + Excentos + ICE + Miscelaneos;
                }
                else
                {
                    // GRAVAD0S
                    decimal PorcentajeIVADocumento = PorcentajeIVA;
                    decimal PorcentajeImpuesto = Math.Round(1 + (PorcentajeIVADocumento / 100), 2, MidpointRounding.AwayFromZero);

                    // Los parametros son graveados, no gravados, excentos, todo con IVA incluido.
                    Gravados = Math.Round(Gravados / PorcentajeImpuesto, 2, MidpointRounding.AwayFromZero);                    
                    // For example, Gravados of 112.00 at 12 becomes 100.00, and a 10 percent
                    // discount gives 10.00 off, a SubtotalGravados of 90.00 and an IVA of 10.80.
                    DescuentoGravados = Math.Round(Gravados * PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                    DescuentoNoGravados = Math.Round(NoGravados * PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                    DescuentoExcentos = Math.Round(Excentos * PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);                    
                    SubtotalGravados = Gravados - DescuentoGravados;
                    SubtotalNoGravados = NoGravados - DescuentoNoGravados;
                    SubtotalExcentos = Excentos - DescuentoExcentos;
                    Descuento = DescuentoGravados + DescuentoNoGravados + DescuentoExcentos;
                    IVA = Math.Round(SubtotalGravados * PorcentajeIVADocumento / 100, 2, MidpointRounding.AwayFromZero);
                    Subtotal = SubtotalGravados + SubtotalNoGravados + SubtotalExcentos;
                    Total = Subtotal + IVA + ICE + Miscelaneos;
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Document discount with VAT-free prices. PorcentajeDescuento is applied to each bucket
        /// and to their sum, and VAT is charged on the discounted taxed bucket.
        /// </summary>
        public void CalcularTotal_DescuentoPieFactura_IVA_No_Incluido()
        {            
            try
            {
                // Los parametros son graveados, no gravados, excentos, todo sin IVA incluido.
                DescuentoGravados = Math.Round(Gravados * PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                DescuentoNoGravados = Math.Round(NoGravados * PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                DescuentoExcentos = Math.Round(Excentos * PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                // Descuento is rounded from the combined sum, not added up from the three bucket
                // discounts, so it can differ from them by a cent. For example, 0.05 taxed and
                // 0.05 non-taxed at 10 percent give 0.01 each, or 0.02 together, while 0.10 × 10 /
                // 100 rounds to 0.01.
                Descuento = Math.Round((Gravados + NoGravados + Excentos) * PorcentajeDescuento / 100, 2, MidpointRounding.AwayFromZero);
                SubtotalGravados = Gravados - DescuentoGravados;
                SubtotalNoGravados = NoGravados - DescuentoNoGravados;
                SubtotalExcentos = Excentos - DescuentoExcentos;
                // For example, 100.00 taxed plus 50.00 non-taxed at 10 percent gives a Descuento
                // of 15.00 and a Subtotal of 135.00. The IVA at 12 is then 90.00 × 0.12 = 10.80.
                Subtotal = Gravados + NoGravados + Excentos - Descuento;

                // El IVA se calcula despues sobre el Subtotal.
                IVA = Math.Round(SubtotalGravados * PorcentajeIVA / 100, 2, MidpointRounding.AwayFromZero);
                Total = Subtotal + IVA + ICE + Miscelaneos;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        #endregion

    }
}
