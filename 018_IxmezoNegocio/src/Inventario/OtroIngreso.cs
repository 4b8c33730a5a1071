/*
 * Keeps an inventory receipt in memory while it is edited: the header fields come from the base
 * entity, and the lines sit in a working list padded with 101 blank rows. Setter methods check and
 * assign header values. Assigning a product picks a unit cost according to configuration, can open
 * a serial-number dialog, then splits the quantity into packages and recomputes the line total,
 * which in turn recomputes the document total. Loading by id or by series and number checks the
 * document with message boxes, then copies the header, the production-order link and the lines.
 * Only rows flagged Seleccionado count toward totals, and most methods rewrap any exception as a
 * NegocioException that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
//ENTORNO
using Ixmezo.Entorno;
//CLASES
using Ixmezo.Negocio.Sistema;
using Ixmezo.Negocio.Contabilidad;
using Ixmezo.Negocio.Inventario.Winforms;
using Ixmezo.Clases;
using Ixmezo.Datos.Sistema;
using Ixmezo.Datos.Inventario;
using Ixmezo.Datos.Contabilidad;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// Inherits the stored header fields (ids, date, series, number, total, concept, notes) from
    /// the entity and adds the editable line list and edit flags.
    /// </summary>
    public class OtroIngreso : Ixmezo.Entidades.OtrosIngresos
    {
        #region Variables y propiedades

        /// <summary>
        /// The working list of line rows; positions in it are the indice arguments used by every
        /// per-line method below.
        /// </summary>
        public List<DetalleOtrosIngresosEdicion> _Detalle = new List<DetalleOtrosIngresosEdicion>();
        public List<DetalleOtrosIngresosEdicion> Detalle { get { return _Detalle; } set { _Detalle = value; } }

        /// <summary>
        /// Starts in add mode; only AsignarModo or direct assignment changes it, since loading a
        /// document does not touch it.
        /// </summary>
        public Modo Modo = Modo.Agregar;

        private int _OrdenProduccionId = 0;
        public int OrdenProduccionId { get { return _OrdenProduccionId; } set { _OrdenProduccionId = value; } }

        /// <summary>
        /// Defaults to true; this class only stores the flag through AsignarContabilizar and never
        /// reads it.
        /// </summary>
        private bool _Contabilizar = true;
        public bool Contabilizar { get { return _Contabilizar; } set { _Contabilizar = value; } }

        /// <summary>
        /// Set by ConfigurarPropiedades when a production order is linked, or by
        /// AsignarExisteOrdenProduccion; AsignarNumeroOrdenProduccion looks up an order only while
        /// it is true.
        /// </summary>
        private bool _ExisteOrdenProduccion = false;
        public bool ExisteOrdenProduccion { get { return _ExisteOrdenProduccion; } }

        /// <summary>
        /// Holds an empty order until a linked one is loaded or looked up, so the property is never
        /// null from this class.
        /// </summary>
        private Ixmezo.Entidades.OrdenProduccion _OrdenProduccion = new Ixmezo.Entidades.OrdenProduccion();
        public Ixmezo.Entidades.OrdenProduccion OrdenProduccion { get { return _OrdenProduccion; } }

        private bool _NumeracionManual = false;
        public bool NumeracionManual { get { return _NumeracionManual; } }

        /// <summary>
        /// The selected lines, the ones a save stores.
        /// </summary>
        public int NumeroRegistros { get { return _Detalle.Count(d => d.Seleccionado); } }

        /// <summary>
        /// Sets the mode, takes the emission date from the system date service, and builds the
        /// blank line rows so a grid can be filled right away.
        /// </summary>
        public OtroIngreso(Modo modo)
        {
            try
            {
                Modo = modo;
                FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();

                ConsultarDetalle();
                
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Zeroes the product data of one row but leaves UnidadesBulto at 1, so later package
        /// arithmetic never divides by zero.
        /// </summary>
        public void LimpiarDetalle(int indice)
        {
            try
            {
                _Detalle[indice].ProductoId = 0;
                _Detalle[indice].CodigoProducto = null;
                _Detalle[indice].NombreProducto = null;
                _Detalle[indice].UnidadMedidaId = 0;
                _Detalle[indice].NombreUnidadMedida = null;
                _Detalle[indice].Cantidad = 0.00M;
                _Detalle[indice].CostoBulto = 0.00M;
                _Detalle[indice].CostoUnitario = 0.00M;
                _Detalle[indice].UnidadesBulto = 1M;
                _Detalle[indice].Total = 0.00M;

                // With quantity and cost at zero the row total becomes 0, so the document total is
                // refreshed without this row before the row is deselected.
                CalcularTotalDetalle(indice);

                _Detalle[indice].Seleccionado = false;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Resets the document id, store and third party, then rebuilds the lines; other header
        /// values such as date, concept and numbering keep their values.
        /// </summary>
        public void Limpiar()
        {
            try
            {
                OtrosIngresosId = 0;
                BodegaId = 0;
                TerceroId = 0;
                Tercero = null;
                LimpiarDetalle();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Clearing first and calling CalcularTotal on the empty list sets the document total to 0,
        /// then a fresh set of 101 blank rows replaces the list.
        /// </summary>
        public void LimpiarDetalle()
        {
            try
            {
                _Detalle.Clear();
                CalcularTotal();
                ConsultarDetalle();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Fills the row at indice with the product and sets its quantity to 1, or to the number of
        /// serials picked, then recomputes packages and totals. Returns true on success and throws
        /// on any rule failure.
        /// </summary>
        public bool AsignarProducto(int indice, System.DateTime fechaEmision, int bodegaId, Ixmezo.Clases.Productos producto)
        {
            int cantidad = 1;

            try
            {
                decimal costoU = 0.00M;
                System.DateTime fechaH = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                // The emission date is checked before anything else, so an invalid date stops the
                // assignment before the row is changed.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);

                // A product may appear on only one row; this check scans every row, blank ones
                // included.
                if (BuscarProductoExistente(producto))
                    throw new NegocioException("Producto ya existe...");

                if (producto.Genero.Equals("Servicio"))
                    throw new NegocioException(producto.Nombre + " " + Environment.NewLine + " es del genero [SERVICIO] y no puede tener movimientos de inventario.");

                // Unit cost selection, in order: with additional product codes on, the product's
                // package cost; else FIFO cost at the date; else last purchase cost when the
                // product default is "U"; else the average cost at a past date; for today or
                // later, the store cost when simple costing is on, otherwise the average.
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                    costoU = Convert.ToDecimal(producto.CostoBulto);
                else
                {
                    if (Variables.MetodoValoracionInventario.Metodo.ToUpper().Equals("FIFO"))
                        costoU = Ixmezo.Datos.Sistema.Productos.Get().CostoFIFO(bodegaId, producto.ProductoId, fechaEmision, 0);
                    else
                    {
                        if (producto.CostoPredeterminado.ToUpper().Equals("U"))
                            costoU = producto.CostoUltimaCompra;
                        else
                        {
                            if (fechaEmision < fechaH)
                                costoU = Ixmezo.Datos.Sistema.Productos.Get().CostoPromedio(bodegaId, producto.ProductoId, fechaEmision);
                            else
                            {
                                if (Variables.Parametros.Calcular_Costo_Simple.ToUpper().Equals("S"))
                                    costoU = Ixmezo.Datos.Sistema.Productos.Get().CostoBodega(bodegaId, producto.ProductoId);
                                else
                                    costoU = Ixmezo.Datos.Sistema.Productos.Get().CostoPromedio(bodegaId, producto.ProductoId, fechaEmision);
                            }
                        }
                    }
                }

                _Detalle[indice].ProductoId = producto.ProductoId;
                _Detalle[indice].CodigoProducto = producto.Codigo;
                _Detalle[indice].NombreProducto = producto.Nombre;
                _Detalle[indice].UnidadMedidaId = producto.UnidadMedidaId;
                _Detalle[indice].NombreUnidadMedida = producto.NombreUnidadMedida;
                _Detalle[indice].GestionarSeries = producto.GestionarSeries;
                _Detalle[indice].Cantidad = Convert.ToDecimal(cantidad);
                _Detalle[indice].CantidadBultos = 0;
                _Detalle[indice].UnidadesAdicionalesBulto = 0;

                // A product with no positive units per package is treated as one unit per package,
                // which keeps the divisions below defined.
                if (producto.UnidadesBulto > 0)
                    _Detalle[indice].UnidadesBulto = producto.UnidadesBulto;
                else
                    _Detalle[indice].UnidadesBulto = 1;

                _Detalle[indice].CostoBulto = costoU;

                // With additional codes on, costoU is a package cost, so the unit cost is that
                // cost divided by units per package. CalcularTotalDetalle recomputes it with 8
                // decimals at the end of this method.
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                    _Detalle[indice].CostoUnitario = Math.Round(costoU / _Detalle[indice].UnidadesBulto, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                else
                    _Detalle[indice].CostoUnitario = costoU;

                _Detalle[indice].Total = costoU;
                _Detalle[indice].Seleccionado = true;

                // Serials from an earlier product on this row are discarded before the dialog for
                // the new product opens.
                _Detalle[indice].DetalleSeriesProductos.Clear();

                // For serial-tracked products the dialog edits the row's serial list in place, and
                // the quantity becomes the number of serials marked selected; for example 3 marked
                // serials give a quantity of 3.
                if (producto.GestionarSeries.ToUpper().Equals("S"))
                {
                    frmEdicionIngresoSeriesProducto frmSeriesProducto = new frmEdicionIngresoSeriesProducto(_Detalle[indice].DetalleSeriesProductos);
                    frmSeriesProducto.ShowDialog();

                    _Detalle[indice].Cantidad = 0.00M;

                    foreach (DetalleSeriesProductos d in _Detalle[indice].DetalleSeriesProductos)
                    {
                        if (d.Seleccionado)
                            _Detalle[indice].Cantidad = _Detalle[indice].Cantidad + cantidad;
                            
                    }
                }

                // Sends the quantity through the common path, which splits it into packages and
                // loose units and recomputes the line and document totals.
                AsignarCantidad(indice, Convert.ToDecimal(_Detalle[indice].Cantidad));

                CalcularTotalDetalle(indice);

                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Only a selected row takes the new package count, but every row has its quantity rebuilt
        /// as packages × units per package + extra units and then normalized again.
        /// </summary>
        public bool AsignarCantidadBultos(int indice, decimal cantidadBultos)
        {
            try
            {

                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].CantidadBultos = cantidadBultos;
                }

                // For example 2 packages of 12 plus 14 extra units gives 38; CalcularBultos then
                // stores 3 packages and 2 extra units.
                _Detalle[indice].Cantidad = (_Detalle[indice].CantidadBultos * _Detalle[indice].UnidadesBulto) + (_Detalle[indice].UnidadesAdicionalesBulto);

                CalcularBultos(indice, _Detalle[indice].Cantidad.Value);
                CalcularTotalDetalle(indice);

                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Same flow as AsignarCantidadBultos, changing the extra loose units instead of the
        /// package count.
        /// </summary>
        public bool AsignarUnidadesAdicionalesBulto(int indice, decimal unidadesAdicionalesBulto)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                {
                    _Detalle[indice].UnidadesAdicionalesBulto = unidadesAdicionalesBulto;
                }

                _Detalle[indice].Cantidad = (_Detalle[indice].CantidadBultos * _Detalle[indice].UnidadesBulto) + (_Detalle[indice].UnidadesAdicionalesBulto);

                CalcularBultos(indice, _Detalle[indice].Cantidad.Value);
                CalcularTotalDetalle(indice);

                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Splits a quantity into whole packages and leftover units on the row and returns the
        /// leftover. For 25 units with 12 per package it stores 2 packages and 1 extra unit and
        /// returns 1. A quantity below one package, such as 5, stays entirely as extra units and
        /// returns 0.
        /// </summary>
        public decimal CalcularBultos(int indice, decimal cantidad)
        {
            try
            {
                decimal unidadesBulto = _Detalle[indice].UnidadesBulto;

                // Defaults assume no full package, so when the condition below fails the whole
                // quantity is kept as extra units.
                _Detalle[indice].CantidadBultos = 0;
                _Detalle[indice].UnidadesAdicionalesBulto = cantidad;

                if ((unidadesBulto > 0) && (cantidad > 0) && ((cantidad >= unidadesBulto)))
                {
                    decimal unidadesA = (cantidad % unidadesBulto);
                    decimal bultos = decimal.Truncate(cantidad / unidadesBulto);

                    _Detalle[indice].CantidadBultos = bultos;
                    _Detalle[indice].UnidadesAdicionalesBulto = unidadesA;

                    return unidadesA;
                }

                return 0;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Reopens the serial dialog for a serial-tracked row and resets its quantity to the count
        /// of selected serials. Package fields are not recalculated here, only the line and
        /// document totals. Always returns true.
        /// </summary>
        public bool EditarSeriesProducto(int indice)
        {
            const int cantidad = 1;

            try
            {
                if (_Detalle[indice].GestionarSeries.ToUpper().Equals("S"))
                {
                    frmEdicionIngresoSeriesProducto frmSeriesProducto = new frmEdicionIngresoSeriesProducto(_Detalle[indice].DetalleSeriesProductos);
                    frmSeriesProducto.ShowDialog();

                    _Detalle[indice].Cantidad = 0.00M;

                    foreach (DetalleSeriesProductos d in _Detalle[indice].DetalleSeriesProductos)
                    {
                        if (d.Seleccionado)
                            _Detalle[indice].Cantidad = _Detalle[indice].Cantidad + cantidad;
                    }

                    CalcularTotalDetalle(indice);
                }

                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Recomputes one row's total as quantity × unit cost, rounded to 2 decimals with halves
        /// away from zero, and then the document total. With additional codes on, the unit cost is
        /// first derived from the package cost: a package cost of 10 and 3 units per package gives
        /// 3.33333333, and 25 units then total 83.33.
        /// </summary>
        private void CalcularTotalDetalle(int indice)
        {
            try
            {
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                {
                    if (_Detalle[indice].UnidadesBulto > 0)
                        _Detalle[indice].CostoUnitario = Math.Round((_Detalle[indice].CostoBulto.Value / _Detalle[indice].UnidadesBulto), 8, MidpointRounding.AwayFromZero);
                    else
                        _Detalle[indice].CostoUnitario = _Detalle[indice].CostoBulto.Value;
                }

                // Convert.ToDecimal turns a null quantity or cost into 0, so a blank row gets a
                // total of 0 rather than an error.
                _Detalle[indice].Total = Math.Round(Convert.ToDecimal(_Detalle[indice].Cantidad) * Convert.ToDecimal(_Detalle[indice].CostoUnitario), 
                                                    2,
                                                    MidpointRounding.AwayFromZero);

                CalcularTotal();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The common quantity entry point: it stores the quantity, splits it into packages and
        /// recomputes totals, and both product assignment and loading rely on it.
        /// </summary>
        public void AsignarCantidad(int indice, decimal cantidad)
        {
            try
            {
                _Detalle[indice].Cantidad = (cantidad);

                CalcularBultos(indice, cantidad);
                CalcularTotalDetalle(indice);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Each Asignar setter for an id rejects values of zero or less with a message asking the
        /// user to select one.
        /// </summary>
        public void AsignarBodegaOrigen(int bodegaOrigenId)
        {
            try
            {
                if (bodegaOrigenId <= 0)
                    throw new NegocioException("Seleccione una bodega origen.");

                BodegaOrigenId = bodegaOrigenId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarBodega(int bodegaId)
        {
            try
            {
                if (bodegaId <= 0)
                    throw new NegocioException("Seleccione una bodega.");

                BodegaId = bodegaId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Also loads the third-party record; when the lookup returns nothing, indexing the first
        /// result throws and the error surfaces as a NegocioException.
        /// </summary>
        public void AsignarTercero(int terceroId)
        {
            try
            {
                if (terceroId <= 0)
                    throw new NegocioException("Seleccione un tercero.");

                TerceroId = terceroId;
                Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(terceroId)[0];
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarFechaEmision(System.DateTime fechaEmision)
        {
            try
            {
                if (string.IsNullOrEmpty(fechaEmision.ToShortDateString()))
                    throw new NegocioException("Ingrese una fecha válida.");

                // Runs the shared date validation, which can reject the date with its own
                // exception before the date is stored.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);

                FechaEmision = fechaEmision;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// A null or empty concept is refused.
        /// </summary>
        public void AsignarConcepto(string concepto)
        {
            try
            {
                if (string.IsNullOrEmpty(concepto))
                    throw new NegocioException("Ingrese un concepto.");

                Concepto = concepto;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Any value is accepted here, zero or negative included.
        /// </summary>
        public void AsignarMotivoMovimientoInventario(int motivoMovimientoInventarioId)
        {
            try
            {
                MotivoMovimientoInventarioId = motivoMovimientoInventarioId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// A typed unit cost replaces the current one; with additional codes on,
        /// CalcularTotalDetalle overwrites it again from the package cost.
        /// </summary>
        public void AsignarCostoUnitario(int indice, decimal costoUnitario)
        {
            try
            {
                _Detalle[indice].CostoUnitario = costoUnitario;
                CalcularTotalDetalle(indice);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Works backward from a typed total: the unit cost becomes total ÷ quantity, rounded to
        /// the configured cost decimals, and the typed total is kept as is. A zero quantity makes
        /// the division throw, which is reported as a NegocioException.
        /// </summary>
        public void AsignarTotalDetalle(int indice, decimal cantidad, decimal total)
        {
            try
            {
                _Detalle[indice].Cantidad = (cantidad);
                _Detalle[indice].CostoUnitario = Math.Round(total / cantidad, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                _Detalle[indice].Total = (total);

                CalcularTotal();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Matches on ProductoId alone and returns at the first row that matches.
        /// </summary>
        private bool BuscarProductoExistente(Ixmezo.Clases.Productos producto)
        {
            try
            {
                foreach (DetalleOtrosIngresosEdicion d in _Detalle)
                {
                    if (d.ProductoId.Equals(producto.ProductoId))
                        return true;
                }

                return false;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Replaces the list with a new one holding 101 empty rows (indices 0 to 100).
        /// </summary>
        private void ConsultarDetalle()
        {
            try
            {
                _Detalle = new List<DetalleOtrosIngresosEdicion>();

                for (int i = 0; i <= 100; i++)
                    _Detalle.Add(new DetalleOtrosIngresosEdicion());
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Rebuilds the list from the stored lines, then appends 101 blank rows. Each stored line
        /// needs an existing product and unit of measure; otherwise loading stops with an
        /// exception.
        /// </summary>
        private void ConsultarDetalle(int otroIngresoId)
        {
            try
            {
                List<Ixmezo.Clases.DetalleOtrosIngresos> detalleIngresos = Ixmezo.Datos.Inventario.DetalleOtrosIngresos.Get().Consultar(otroIngresoId);
                _Detalle.Clear();

                // Tracks the position of the row just added; the list was cleared first, so t
                // matches that row's index for the calls below.
                int t = 0;
                
                foreach(Ixmezo.Clases.DetalleOtrosIngresos d in detalleIngresos)
                {
                    DetalleOtrosIngresosEdicion ded = new DetalleOtrosIngresosEdicion();

                    var productos = Ixmezo.Datos.Sistema.Productos.Get().Consultar(d.ProductoId);

                    if (productos.Count <= 0) throw new NegocioException("Producto inexistente...");

                    var unidadesMedidas = Ixmezo.Datos.Async.Sistema.UnidadesMedida.Get().Consultar(d.UnidadMedidaId);

                    if (unidadesMedidas.Count <= 0) throw new NegocioException("Unidad medida inexistente...");

                    ded.DetalleOtrosIngresosId = d.DetalleOtrosIngresosId;
                    ded.ProductoId = d.ProductoId;
                    ded.CodigoProducto = productos[0].Codigo;
                    ded.NombreProducto = productos[0].Nombre;
                    ded.UnidadMedidaId = d.UnidadMedidaId;
                    ded.NombreUnidadMedida = unidadesMedidas[0].Nombre;
                    ded.GestionarSeries = d.GestionarSeries;
                    ded.Cantidad = d.Cantidad;
                    ded.CantidadBultos = Convert.ToDecimal(d.CantidadBultos);
                    // Units per package come from the current product record, not from the stored
                    // line, so later package splits use the product's present setting.
                    ded.UnidadesBulto = productos[0].UnidadesBulto;
                    ded.UnidadesAdicionalesBulto = d.UnidadesAdicionalesBulto;
                    ded.CostoUnitario = d.CostoUnitario;
                    ded.CostoBulto = d.CostoBulto;
                    ded.Total = d.Total;
                    ded.Seleccionado = true;

                    ded.DetalleSeriesProductos = DetalleSerieProductoOtrosIngresos.Get().Consultar(d.DetalleOtrosIngresosId);

                    _Detalle.Add(ded);

                    // Recomputing here replaces the stored total with quantity × unit cost and
                    // rebuilds the package split from the stored quantity.
                    AsignarCantidad(t, ded.Cantidad.Value);
                    CalcularTotalDetalle(t);

                    t = t + 1;
                }

                for (int i = 0; i <= 100; i++)
                    _Detalle.Add(new DetalleOtrosIngresosEdicion());
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Copies the header of a loaded document, resolves its third party and production-order
        /// link, then loads its lines. Must run after the checks in Buscar.
        /// </summary>
        private void ConfigurarPropiedades(Ixmezo.Entidades.OtrosIngresos _OtrosIngresos)
        {
            try
            {
                OtrosIngresosId = _OtrosIngresos.OtrosIngresosId;
                MotivoMovimientoInventarioId = _OtrosIngresos.MotivoMovimientoInventarioId;
                BodegaId = _OtrosIngresos.BodegaId;
                EstadoDocumentoId = _OtrosIngresos.EstadoDocumentoId;
                BodegaOrigenId = _OtrosIngresos.BodegaOrigenId;
                PuntoEmisionId = _OtrosIngresos.PuntoEmisionId;
                TerceroId = _OtrosIngresos.TerceroId;
                FechaEmision = _OtrosIngresos.FechaEmision;
                Serie = _OtrosIngresos.Serie;
                Numero = _OtrosIngresos.Numero;
                Total = _OtrosIngresos.Total;
                Concepto = _OtrosIngresos.Concepto;
                Notas = _OtrosIngresos.Notas;
                // FirstOrDefault leaves Tercero null when no third party matches, unlike
                // AsignarTercero, which throws.
                Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(TerceroId).FirstOrDefault();

                // Only the first linked production order is kept; no link resets the order to an
                // empty one with its id.
                var ordenes = Ixmezo.Datos.Async.Inventario.OtrosIngresosPorOrdenProduccion.Get().ConsultarPorOtrosIngresos(OtrosIngresosId);
                _ExisteOrdenProduccion = ordenes.Count > 0;
                _OrdenProduccion = _ExisteOrdenProduccion ? ordenes[0] : new Ixmezo.Entidades.OrdenProduccion();
                _OrdenProduccionId = _OrdenProduccion.OrdenProduccionId;

                ConsultarDetalle(_OtrosIngresos.OtrosIngresosId);

                int indice = 0;

                // Every loaded row is selected and already split by AsignarCantidad; this pass
                // repeats the split, and the blank rows are skipped.
                foreach(DetalleOtrosIngresosEdicion d in _Detalle)
                {
                    if (d.Seleccionado)
                        CalcularBultos(indice, d.Cantidad.Value);

                    indice = indice + 1;
                }
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Loads by id with the related-document warnings shown.
        /// </summary>
        public bool Buscar(int otrosIngresosId)
        {
            try
            {
                return Buscar(otrosIngresosId, true);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Returns false after showing an error when the id matches no document, more than one, or
        /// an annulled one. When warnings are on and related movements exist, it lists them and
        /// asks for confirmation, with No as the default answer.
        /// </summary>
        public bool Buscar(int otrosIngresosId, bool mostrarAdvertencias)
        {
            try
            {
                var documentos = Ixmezo.Datos.Async.Inventario.OtrosIngresos.Get().Consultar(otrosIngresosId);

                if (documentos.Count <= 0)
                {
                    MessageBox.Show("Documento no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                if (documentos.Count > 1)
                {
                    MessageBox.Show("Existen " + documentos.Count.ToString() + " documentos con esta misma serie y número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                if (documentos[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    MessageBox.Show("Otros Ingresos No: " + documentos[0].Serie + "-" + documentos[0].Numero.ToString() + " se encuentra anulado y no se puede modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                if (mostrarAdvertencias)
                {
                    var documentosRelacionados = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarDocumentosRelacionados(documentos[0].OtrosIngresosId);

                    if (!string.IsNullOrEmpty(documentosRelacionados))
                    {
                        MessageBox.Show(documentosRelacionados, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (MessageBox.Show("Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine + "¿Desea Continuar?", Variables.TituloAplicacion,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

                ConfigurarPropiedades(documentos[0]);

                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Same checks and flow as the id overload, but looks the document up by series and number
        /// within the current establishment.
        /// </summary>
        public bool Buscar(string serie, int numero, bool mostrarAdvertencias)
        {
            try
            {
                var documentos = Ixmezo.Datos.Async.Inventario.OtrosIngresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);

                if (documentos.Count <= 0)
                {
                    MessageBox.Show("Documento no existe...!", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                if (documentos.Count > 1)
                {
                    MessageBox.Show("Existen " + documentos.Count.ToString() + " documentos con esta misma serie y número.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                if (documentos[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
                {
                    MessageBox.Show("Otros Ingresos No: " + serie + "-" + numero.ToString() + " se encuentra anulado y no se puede modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                if (mostrarAdvertencias)
                {
                    var documentosRelacionados = Ixmezo.Negocio.Inventario.OtrosIngresos.Get().ConsultarDocumentosRelacionados(documentos[0].OtrosIngresosId);

                    if (!string.IsNullOrEmpty(documentosRelacionados))
                    {
                        MessageBox.Show(documentosRelacionados, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);

                        if (MessageBox.Show("Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine + "¿Desea Continuar?", Variables.TituloAplicacion,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            return false;
                        }
                    }
                }

                ConfigurarPropiedades(documentos[0]);

                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarModo(Modo modo)
        {
            Modo = modo;
        }

        public void AsignarContabilizar(bool contabilizar)
        {
            _Contabilizar = contabilizar;
        }

        public void AsignarNumeracionManual(bool numeracionManual)
        {
            _NumeracionManual = numeracionManual;
        }

        public void AsignarNumero(string serie, int numero)
        {
            Serie = serie;
            Numero = numero;
        }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            try
            {
                if (puntoEmisionId <= 0)
                    throw new NegocioException("Seleccione un punto de emisión.");

                PuntoEmisionId = puntoEmisionId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarNotas(string notas)
        {
            Notas = notas;
        }

        /// <summary>
        /// Clears both the id and the loaded record, so the two stay consistent.
        /// </summary>
        public void QuitarTercero()
        {
            TerceroId = 0;
            Tercero = null;
        }

        public void AsignarExisteOrdenProduccion(bool existeOrdenProduccion)
        {
            _ExisteOrdenProduccion = existeOrdenProduccion;
        }

        public void AsignarOrdenProduccion(int ordenProduccionId)
        {
            _OrdenProduccionId = ordenProduccionId;
        }

        /// <summary>
        /// Links the production order of that series and number when the document is tied to one,
        /// and drops the link when it is not.
        /// </summary>
        public void AsignarNumeroOrdenProduccion(string serie, int numero)
        {
            try
            {
                // Cleared first, so the id stays 0 when no order is expected or when the lookup
                // fails and throws.
                _OrdenProduccionId = 0;
                if (!_ExisteOrdenProduccion) return;

                var ordenes = Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (ordenes.Count <= 0)
                    throw new NegocioException("Orden de producción no existe.");

                _OrdenProduccion = ordenes[0];
                _OrdenProduccionId = ordenes[0].OrdenProduccionId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Works every selected line out again from its quantity and cost, and the document total
        /// from the lines, so the save receives them consistent.
        /// </summary>
        public void Procesar()
        {
            try
            {
                // Walks every row, blank ones included, but recomputes only the selected ones.
                for (int i = 0; i < _Detalle.Count; i++)
                {
                    if (_Detalle[i].Seleccionado) CalcularTotalDetalle(i);
                }
                CalcularTotal();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// After line totals were typed, each selected line's unit cost becomes its total over its
        /// quantity, and the document total their sum.
        /// </summary>
        public void ReCalcularDsitribucionCostos()
        {
            try
            {
                foreach (DetalleOtrosIngresosEdicion d in _Detalle)
                {
                    // Skips unselected rows and rows whose quantity is null or not positive, which
                    // avoids dividing by zero.
                    if (!d.Seleccionado || !(d.Cantidad > 0)) continue;
                    d.CostoUnitario = Math.Round(d.Total.Value / d.Cantidad.Value, 8, MidpointRounding.AwayFromZero);
                    // The package cost is set equal to the unit cost, so a later
                    // CalcularTotalDetalle with additional codes on derives the cost from this
                    // value.
                    d.CostoBulto = d.CostoUnitario;
                }
                CalcularTotal();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Sums the totals of selected rows into the header Total; a selected row with a null total
        /// makes this throw.
        /// </summary>
        public void CalcularTotal()
        {
            try
            {
                decimal t = 0.00M;

                foreach(DetalleOtrosIngresosEdicion d in _Detalle)
                {
                    if (d.Seleccionado) t += d.Total.Value;
                }

                Total = t;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }
        #endregion
    }
}
