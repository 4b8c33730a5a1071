/*
 * Builds and checks an other-issues document before it is saved. Callers set header fields through
 * the Asignar methods and fill rows of a padded grid by product, then adjust quantities, packages
 * or costs; each change flows through the private AsignarCantidad and CalcularTotalDetalle into
 * the header Total. Cost and stock come from the data layer for the warehouse and emission date,
 * excluding the document's own movement once it is saved. Procesar re-prices the selected lines at
 * the current date, and Verificar lists what would block the save. Buscar loads a saved document
 * through Cargar, which may ask the user before ConfigurarPropiedades replaces the header and
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixmezo.Clases;
using Ixmezo.Entorno;
using Ixmezo.Negocio.Inventario.Winforms;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// Edit model for an "other issues" document, the counterpart of OtroIngreso: a fixed grid of
    /// rows where only rows marked Seleccionado are real lines, each taken out of the warehouse at
    /// its average cost (or FIFO cost) on the emission date, and a header Total equal to the sum of
    /// those rows.
    /// </summary>
    public class OtroEgreso : Ixmezo.Entidades.OtrosEgresos
    {
        #region Variables y propiedades

        /// <summary>
        /// Rows count as document lines only while Seleccionado is true, so NumeroRegistros, the
        /// totals, Procesar and Verificar skip the rest. ConsultarDetalle replaces the list object,
        /// so a reference taken earlier from the field or the property stops tracking the grid.
        /// </summary>
        public List<DetalleOtrosEgresosEdicion> _Detalle = new List<DetalleOtrosEgresosEdicion>();
        public List<DetalleOtrosEgresosEdicion> Detalle { get { return _Detalle; } set { _Detalle = value; } }

        /// <summary>
        /// Defaults to Agregar and is changed by the constructor argument or AsignarModo; neither
        /// Buscar nor Limpiar alters it.
        /// </summary>
        public Modo Modo = Modo.Agregar;

        private int _OrdenProduccionId = 0;
        public int OrdenProduccionId { get { return _OrdenProduccionId; } set { _OrdenProduccionId = value; } }

        /// <summary>
        /// Set by AsignarExisteOrdenProduccion or from the saved link in ConfigurarPropiedades;
        /// AsignarNumeroOrdenProduccion looks up an order only while it is true.
        /// </summary>
        private bool _ExisteOrdenProduccion = false;
        public bool ExisteOrdenProduccion { get { return _ExisteOrdenProduccion; } }

        /// <summary>
        /// Starts as an empty order and is replaced only when a lookup by number succeeds or a
        /// saved document is loaded.
        /// </summary>
        private Ixmezo.Entidades.OrdenProduccion _OrdenProduccion = new Ixmezo.Entidades.OrdenProduccion();
        public Ixmezo.Entidades.OrdenProduccion OrdenProduccion { get { return _OrdenProduccion; } }

        /// <summary>
        /// Defaults to true and changes only through its setter or AsignarContabilizar.
        /// </summary>
        private bool _Contabilizar = true;
        public bool Contabilizar { get { return _Contabilizar; } set { _Contabilizar = value; } }

        private bool _NumeracionManual = false;
        public bool NumeracionManual { get { return _NumeracionManual; } }

        /// <summary>
        /// Counts only the selected rows, not the blank rows the grid is padded with.
        /// </summary>
        public int NumeroRegistros { get { return _Detalle.Count(d => d.Seleccionado); } }

        public OtroEgreso(Modo modo = Modo.Agregar)
        {
            try
            {
                Modo = modo;
                // The emission date starts at the date given by Sistema.DateTime, and the grid is
                // then filled with blank rows.
                FechaEmision = Ixmezo.Negocio.Sistema.DateTime.Get().Fecha();
                ConsultarDetalle();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        #endregion

        #region Metodos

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

        public void AsignarNotas(string notas)
        {
            Notas = notas;
        }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            try
            {
                // Zero or negative ids are rejected. The NegocioException thrown here is caught
                // and rewrapped with the same message, and the previous id is kept.
                if (puntoEmisionId <= 0)
                    throw new NegocioException("Seleccione un punto de emisión.");

                PuntoEmisionId = puntoEmisionId;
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

        public void AsignarBodegaDestino(int bodegaDestinoId)
        {
            try
            {
                if (bodegaDestinoId <= 0)
                    throw new NegocioException("Seleccione una bodega destino.");

                BodegaDestinoId = bodegaDestinoId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarTercero(int terceroId)
        {
            try
            {
                if (terceroId <= 0)
                    throw new NegocioException("Seleccione un tercero.");

                TerceroId = terceroId;
                // Takes the first row of the lookup. When none exists, the caller gets the
                // indexing error's message, but TerceroId has already been set.
                Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(terceroId)[0];
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void QuitarTercero()
        {
            TerceroId = 0;
            Tercero = null;
        }

        public void AsignarFechaEmision(System.DateTime fechaEmision)
        {
            try
            {
                // The date is validated before it is stored, so a rejected date leaves
                // FechaEmision unchanged; existing lines keep their costs until Procesar re-prices
                // them.
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);

                FechaEmision = fechaEmision;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarConcepto(string concepto)
        {
            try
            {
                // Null and empty values are rejected, while a string of spaces is accepted.
                if (string.IsNullOrEmpty(concepto))
                    throw new NegocioException("Ingrese un concepto.");

                Concepto = concepto;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarMotivoMovimientoInventario(int motivoMovimientoInventarioId)
        {
            // Stored without validation.
            MotivoMovimientoInventarioId = motivoMovimientoInventarioId;
        }

        public void AsignarExisteOrdenProduccion(bool existeOrdenProduccion)
        {
            _ExisteOrdenProduccion = existeOrdenProduccion;
        }

        public void AsignarOrdenProduccion(int ordenProduccionId)
        {
            // Sets the id directly, without the lookup or the ExisteOrdenProduccion check that
            // AsignarNumeroOrdenProduccion performs.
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
                // The id is reset first, so an unlinked document or a failed lookup leaves no
                // order id. _OrdenProduccion keeps its previous object until a lookup succeeds.
                _OrdenProduccionId = 0;
                if (!_ExisteOrdenProduccion) return;

                // The search is limited to the current establishment, and when several orders
                // match, the first one is used.
                var ordenes = Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                if (ordenes.Count <= 0)
                    throw new NegocioException("Orden de producción no existe.");

                _OrdenProduccion = ordenes[0];
                _OrdenProduccionId = ordenes[0].OrdenProduccionId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void Limpiar()
        {
            try
            {
                // Clears the ids, the third party and the order link, then the grid. FechaEmision,
                // Serie, Numero, Concepto, Notas, PuntoEmisionId, MotivoMovimientoInventarioId and
                // Modo keep their values.
                OtrosEgresosId = 0;
                BodegaId = 0;
                BodegaDestinoId = 0;
                TerceroId = 0;
                Tercero = null;
                _OrdenProduccionId = 0;
                _ExisteOrdenProduccion = false;
                LimpiarDetalle();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void LimpiarDetalle()
        {
            try
            {
                // Clearing first makes CalcularTotal set Total to 0, the sum over no rows, before
                // the blank rows are rebuilt.
                _Detalle.Clear();
                CalcularTotal();
                ConsultarDetalle();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void LimpiarDetalle(int indice)
        {
            try
            {
                // A fresh blank row replaces the one at that index and the Total is summed again;
                // an index outside the grid is rethrown as a NegocioException.
                _Detalle[indice] = new DetalleOtrosEgresosEdicion();
                CalcularTotal();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The cost a product leaves the warehouse at on a date: the package cost where additional
        /// codes are managed, the FIFO cost, or the average cost of the movements before this
        /// document (all those up to the date when the document is new).
        /// </summary>
        private decimal CostoSalida(System.DateTime fechaEmision, int bodegaId, Ixmezo.Entidades.Producto producto)
        {
            // Package-code mode takes precedence over every valuation method and makes no query:
            // the product's stored package cost is returned as it is.
            if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                return producto.CostoBulto;

            int indice = IndiceInventario();
            // Under FIFO the same index is passed whether or not the document has been saved.
            if (Variables.MetodoValoracionInventario.Metodo.ToUpper().Equals("FIFO"))
                return Ixmezo.Datos.Sistema.Productos.Get().CostoFIFO(bodegaId, producto.ProductoId, fechaEmision, indice);

            // For a saved document, only movements whose index is below its own enter the average,
            // so its own issue does not weigh on the cost it is re-priced at.
            if (indice > 0)
                return Ixmezo.Datos.Sistema.Productos.Get().CostoPromedio(bodegaId, producto.ProductoId, fechaEmision, indice, "<");
            return Ixmezo.Datos.Sistema.Productos.Get().CostoPromedio(bodegaId, producto.ProductoId, fechaEmision);
        }

        /// <summary>
        /// The index of this document's own movement once it is saved, 0 before.
        /// </summary>
        private int IndiceInventario()
        {
            // An unsaved document has no movement yet, so 0 makes callers switch to the date-only
            // queries.
            if (OtrosEgresosId <= 0) return 0;
            var inventario = Ixmezo.Datos.Async.Inventario.InventarioPorOtrosEgresos.Get().ConsultarPorOtrosEgresos(OtrosEgresosId);
            // Only the first movement's Indice is used. Each call makes one data-layer query, and
            // Stock and CostoSalida each make their own.
            return inventario.Count > 0 ? inventario[0].Indice : 0;
        }

        public bool AsignarProducto(int indice, System.DateTime fechaEmision, int bodegaId, Ixmezo.Clases.Productos producto)
        {
            try
            {
                Ixmezo.Negocio.Sistema.Validaciones.Fecha.Get().Validar(fechaEmision);

                // Duplicates are checked against every other row, selected or not, skipping the
                // row being filled, so picking the same product again on its own row is allowed.
                if (_Detalle.Where((d, i) => i != indice && d.ProductoId.Equals(producto.ProductoId)).Any())
                    throw new NegocioException("Producto ya existe...");

                // The comparison is exact and case-sensitive, so only a Genero of exactly
                // "Servicio" is refused.
                if (producto.Genero.Equals("Servicio"))
                    throw new NegocioException(producto.Nombre + " " + Environment.NewLine + " es del genero [SERVICIO] y no puede tener movimientos de inventario.");

                // The cost is computed before the row is touched, so a failing validation or cost
                // query leaves the row as it was.
                decimal costoU = CostoSalida(fechaEmision, bodegaId, producto);

                DetalleOtrosEgresosEdicion linea = _Detalle[indice];
                linea.ProductoId = producto.ProductoId;
                linea.CodigoProducto = producto.Codigo;
                linea.NombreProducto = producto.Nombre;
                linea.UnidadMedidaId = producto.UnidadMedidaId;
                linea.NombreUnidadMedida = producto.NombreUnidadMedida;
                linea.GestionarSeries = producto.GestionarSeries;
                linea.GestionarStockGlobal = string.IsNullOrEmpty(producto.GestionarStockGlobal) ? "N" : producto.GestionarStockGlobal;
                // The package split is reset here and recalculated when the quantity is set below.
                linea.CantidadBultos = 0;
                linea.UnidadesAdicionalesBulto = 0;
                // A product without a positive package size is treated as one unit per package,
                // which keeps the division below from dividing by zero.
                linea.UnidadesBulto = producto.UnidadesBulto > 0 ? producto.UnidadesBulto : 1;
                linea.CostoBulto = costoU;
                // In package mode the unit cost is the package cost divided by its units, rounded
                // to Numero_Decimales_Costos away from zero; for example, 12.00 for 5 units gives
                // 2.40. Otherwise the returned cost is already per unit.
                if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                    linea.CostoUnitario = Math.Round(costoU / linea.UnidadesBulto, Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero);
                else
                    linea.CostoUnitario = costoU;
                linea.Seleccionado = true;
                linea.DetalleSeriesProductos = new List<DetalleSeriesProductos>();

                if (linea.GestionarSeries != null && linea.GestionarSeries.ToUpper().Equals("S"))
                {
                    // The serials still in stock are offered; the ones picked are the quantity.
                    linea.DetalleSeriesProductos = Ixmezo.Datos.Async.Inventario.SeriesProductos.Get().ConsultarDisponibles(producto.ProductoId);
                    // Serial products return here, so the default quantity of 1 below is never
                    // applied to them; the modal dialog blocks until it is closed.
                    SeleccionarSeries(indice);
                    return true;
                }

                // The default quantity of 1 goes through the private overload, which does not
                // compare it with stock; Verificar does that before saving.
                AsignarCantidad(indice, 1);
                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The quantity cannot leave more than the warehouse (or all warehouses, for products with
        /// a global stock) holds on the emission date.
        /// </summary>
        public void AsignarCantidad(int indice, System.DateTime fechaEmision, int bodegaId, decimal cantidad)
        {
            try
            {
                DetalleOtrosEgresosEdicion linea = _Detalle[indice];
                // Only selected rows are checked against stock, and a quantity equal to the stock
                // passes because the test is strictly greater.
                if (linea.Seleccionado)
                {
                    decimal stock = Stock(linea, fechaEmision, bodegaId);
                    if (cantidad > stock)
                        throw new NegocioException(linea.NombreProducto + Environment.NewLine + "La cantidad es mayor al stock disponible de : " + stock.ToString() + " hasta la fecha " + fechaEmision.ToShortDateString() + ".");
                }
                AsignarCantidad(indice, cantidad);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Raises the line's quantity by a percentage, within the stock.
        /// </summary>
        public void InrementarPorcentajeCantidad(int indice, System.DateTime fechaEmision, int bodegaId, decimal porcentaje)
        {
            try
            {
                // Adds the percentage to the current quantity and sends the result through the
                // stock-checked overload; for example, 40 at 25 percent gives 40 + 10 = 50.
                decimal cantidad = Convert.ToDecimal(_Detalle[indice].Cantidad);
                AsignarCantidad(indice, fechaEmision, bodegaId, cantidad + (cantidad * porcentaje / 100));
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        private decimal Stock(DetalleOtrosEgresosEdicion linea, System.DateTime fechaEmision, int bodegaId)
        {
            // Once the document is saved, stock excludes its own movement and later ones by index,
            // so editing quantities does not count its own issue against it.
            int indice = IndiceInventario();
            // Global-stock products are measured across all warehouses, so bodegaId is ignored for
            // them.
            bool global = linea.GestionarStockGlobal != null && linea.GestionarStockGlobal.ToUpper().Equals("S");
            if (indice > 0)
                return global ? Ixmezo.Negocio.Sistema.Productos.Get().Stock(linea.ProductoId, fechaEmision, indice, "<")
                              : Ixmezo.Negocio.Sistema.Productos.Get().Stock(bodegaId, linea.ProductoId, fechaEmision, indice, "<");
            return global ? Ixmezo.Datos.Sistema.Productos.Get().Stock(linea.ProductoId, fechaEmision)
                          : Ixmezo.Negocio.Sistema.Productos.Get().Stock(bodegaId, linea.ProductoId, fechaEmision);
        }

        private void AsignarCantidad(int indice, decimal cantidad)
        {
            // This is the shared path for every quantity change: it sets the quantity, splits it
            // into packages and recomputes the line total and the header Total. No stock check is
            // made here.
            _Detalle[indice].Cantidad = cantidad;
            CalcularBultos(indice, cantidad);
            CalcularTotalDetalle(indice);
        }

        public bool AsignarCantidadBultos(int indice, decimal cantidadBultos)
        {
            try
            {
                // An unselected row keeps its stored package count, but its quantity is still
                // recomputed from the stored values.
                if (_Detalle[indice].Seleccionado)
                    _Detalle[indice].CantidadBultos = cantidadBultos;

                // The quantity is packages times package size plus loose units, then split again,
                // so surplus loose units roll into packages. For example, 3 packages of 12 plus 15
                // loose give 51, stored back as 4 packages and 3 loose. Stock is not checked.
                AsignarCantidad(indice, (_Detalle[indice].CantidadBultos.Value * _Detalle[indice].UnidadesBulto) + _Detalle[indice].UnidadesAdicionalesBulto.Value);
                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public bool AsignarUnidadesAdicionalesBulto(int indice, decimal unidadesAdicionalesBulto)
        {
            try
            {
                if (_Detalle[indice].Seleccionado)
                    _Detalle[indice].UnidadesAdicionalesBulto = unidadesAdicionalesBulto;

                // Uses the same recomposition as AsignarCantidadBultos; for example, 2 packages of
                // 6 plus 4 loose give 16, which splits back to 2 and 4.
                AsignarCantidad(indice, (_Detalle[indice].CantidadBultos.Value * _Detalle[indice].UnidadesBulto) + _Detalle[indice].UnidadesAdicionalesBulto.Value);
                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Splits a quantity into whole packages and loose units, as OtroIngreso does.
        /// </summary>
        private void CalcularBultos(int indice, decimal cantidad)
        {
            // The default split is no packages and everything loose, which stands for quantities
            // below one package or a package size of 0.
            decimal unidadesBulto = _Detalle[indice].UnidadesBulto;
            _Detalle[indice].CantidadBultos = 0;
            _Detalle[indice].UnidadesAdicionalesBulto = cantidad;
            if (unidadesBulto > 0 && cantidad >= unidadesBulto)
            {
                // For example, 41 with 12 per package gives 3 packages and 5 loose. A decimal
                // quantity keeps its fraction in the loose units, so 12.5 gives 1 and 0.5.
                _Detalle[indice].CantidadBultos = decimal.Truncate(cantidad / unidadesBulto);
                _Detalle[indice].UnidadesAdicionalesBulto = cantidad % unidadesBulto;
            }
        }

        public void AsignarCostoUnitario(int indice, decimal costoUnitario)
        {
            try
            {
                // In package mode, CalcularTotalDetalle overwrites this unit cost with the package
                // cost divided by UnidadesBulto, so the value set here lasts only outside that
                // mode.
                _Detalle[indice].CostoUnitario = costoUnitario;
                CalcularTotalDetalle(indice);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public bool EditarSeriesProducto(int indice)
        {
            try
            {
                // Rows without serials are left untouched, and the method still returns true.
                if (_Detalle[indice].GestionarSeries != null && _Detalle[indice].GestionarSeries.ToUpper().Equals("S"))
                    SeleccionarSeries(indice);
                return true;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The serials picked in the dialog are the line's quantity, one unit each.
        /// </summary>
        private void SeleccionarSeries(int indice)
        {
            // The dialog gets the row's own serial list, so selections made there are read back
            // through that list once it closes. The count is taken however the dialog was closed.
            frmEdicionEgresoSeriesProducto frmSeries = new frmEdicionEgresoSeriesProducto(_Detalle[indice].DetalleSeriesProductos);
            frmSeries.ShowDialog();
            AsignarCantidad(indice, _Detalle[indice].DetalleSeriesProductos.Count(d => d.Seleccionado));
        }

        private void CalcularTotalDetalle(int indice)
        {
            DetalleOtrosEgresosEdicion linea = _Detalle[indice];
            if (Variables.Parametros.Gesionar_Codigos_Adicionales_Producto.ToUpper().Equals("S"))
                linea.CostoUnitario = linea.UnidadesBulto > 0 ? Math.Round(linea.CostoBulto.Value / linea.UnidadesBulto, 8, MidpointRounding.AwayFromZero) : linea.CostoBulto.Value;

            // The line total is rounded to two decimals away from zero; for example, 3 × 2.345 =
            // 7.035 becomes 7.04. Verificar repeats this formula to detect totals that no longer
            // match.
            linea.Total = Math.Round(Convert.ToDecimal(linea.Cantidad) * Convert.ToDecimal(linea.CostoUnitario), 2, MidpointRounding.AwayFromZero);
            CalcularTotal();
        }

        public void CalcularTotal()
        {
            try
            {
                // Every selected row must carry a Total because Value is read on each; the
                // Seleccionado filter leaves out the padding rows.
                Total = _Detalle.Where(d => d.Seleccionado).Sum(d => d.Total.Value);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Takes every selected line out again at the cost of the emission date the document now
        /// has, so the save receives the cost of its day and consistent totals.
        /// </summary>
        public void Procesar()
        {
            try
            {
                // Each selected row is re-priced at the document's current FechaEmision and
                // BodegaId, so this runs after the date and warehouse are final. A missing product
                // stops the loop and leaves the earlier rows re-priced.
                for (int i = 0; i < _Detalle.Count; i++)
                {
                    if (!_Detalle[i].Seleccionado) continue;
                    var productos = Ixmezo.Datos.Sistema.Productos.Get().Consultar(_Detalle[i].ProductoId);
                    if (productos.Count <= 0) throw new NegocioException("Producto inexistente...");

                    _Detalle[i].CostoBulto = CostoSalida(FechaEmision, BodegaId, productos[0]);
                    // Outside package mode CostoSalida yields a unit cost, so both fields receive
                    // it. In package mode CalcularTotalDetalle then divides the package cost; for
                    // example, 12 for 5 units gives 2.4.
                    _Detalle[i].CostoUnitario = _Detalle[i].CostoBulto;
                    CalcularTotalDetalle(i);
                }
                CalcularTotal();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// The problems that would stop the save, one message each, without saving.
        /// </summary>
        public List<string> Verificar()
        {
            // Collects messages instead of throwing; errors from the stock or index queries are
            // not caught here and reach the caller unchanged.
            List<string> errores = new List<string>();
            int lineas = 0;
            decimal suma = 0.00M;
            for (int i = 0; i < _Detalle.Count; i++)
            {
                DetalleOtrosEgresosEdicion linea = _Detalle[i];
                if (!linea.Seleccionado) continue;
                lineas++;
                string producto = linea.CodigoProducto + "-" + linea.NombreProducto + ". ";
                // Quantity and unit cost must both be strictly positive.
                if (!(linea.Cantidad > 0)) errores.Add(producto + "Cantidad no existe.");
                if (!(linea.CostoUnitario > 0)) errores.Add(producto + "Costo unitario no existe.");
                // Uses the same rounding as CalcularTotalDetalle, so a line whose quantity or cost
                // changed without a recomputation is flagged.
                if (Math.Round(Convert.ToDecimal(linea.CostoUnitario) * Convert.ToDecimal(linea.Cantidad), 2, MidpointRounding.AwayFromZero) != linea.Total)
                    errores.Add(producto + "Error de cálculo del total.");
                // Stock is queried for each selected line, with the same own-movement exclusion
                // used during editing.
                decimal stock = Stock(linea, FechaEmision, BodegaId);
                if (linea.Cantidad > stock)
                    errores.Add(producto + "La cantidad es mayor al stock disponible de : " + stock.ToString() + " hasta la fecha " + FechaEmision.ToShortDateString() + ".");
                suma += Convert.ToDecimal(linea.Total);
            }
            if (lineas == 0) errores.Add("Ingrese como mínimo un producto en el detalle.");
            // The header Total must equal the sum of the line totals, which holds after any path
            // that ends in CalcularTotal.
            if (suma != Total) errores.Add("La suma del costo de los productos es diferente al total del documento.");
            return errores;
        }

        private void ConsultarDetalle()
        {
            _Detalle = new List<DetalleOtrosEgresosEdicion>();
            // Running 0 through 100 inclusive gives 101 blank rows, the grid's capacity for a new
            // document.
            for (int i = 0; i <= 100; i++)
                _Detalle.Add(new DetalleOtrosEgresosEdicion());
        }

        private void ConsultarDetalle(int otrosEgresosId)
        {
            _Detalle = new List<DetalleOtrosEgresosEdicion>();
            // Saved lines come first, each rebuilt as selected. Code, name, stock mode and package
            // size come from the current product record, while costs and unit of measure come from
            // the saved line.
            foreach (Ixmezo.Clases.DetalleOtrosEgresos d in Ixmezo.Datos.Inventario.DetalleOtrosEgresos.Get().Consultar(otrosEgresosId))
            {
                var productos = Ixmezo.Datos.Sistema.Productos.Get().Consultar(d.ProductoId);
                if (productos.Count <= 0) throw new NegocioException("Producto inexistente...");

                DetalleOtrosEgresosEdicion linea = new DetalleOtrosEgresosEdicion();
                linea.DetalleOtrosEgresosId = d.DetalleOtrosEgresosId;
                linea.OtrosEgresosId = d.OtrosEgresosId;
                linea.ProductoId = d.ProductoId;
                linea.CodigoProducto = productos[0].Codigo;
                linea.NombreProducto = productos[0].Nombre;
                linea.UnidadMedidaId = d.UnidadMedidaId;
                linea.NombreUnidadMedida = d.NombreUnidadMedida;
                linea.GestionarSeries = d.GestionarSeries;
                linea.GestionarStockGlobal = string.IsNullOrEmpty(productos[0].GestionarStockGlobal) ? "N" : productos[0].GestionarStockGlobal;
                linea.UnidadesBulto = productos[0].UnidadesBulto > 0 ? productos[0].UnidadesBulto : 1;
                linea.CostoBulto = d.CostoBulto;
                linea.CostoUnitario = d.CostoUnitario;
                linea.Seleccionado = true;
                linea.DetalleSeriesProductos = Ixmezo.Datos.Async.Inventario.DetalleSerieProductoOtrosEgresos.Get().Consultar(d.DetalleOtrosEgresosId);
                // The serials stored with the line are the ones issued, so all are marked as
                // picked, and reopening the dialog starts from that selection.
                foreach (DetalleSeriesProductos serie in linea.DetalleSeriesProductos) serie.Seleccionado = true;
                _Detalle.Add(linea);
                // The private overload recomputes packages, the line total and the header Total
                // from the saved values, without a stock check.
                AsignarCantidad(_Detalle.Count - 1, d.Cantidad);
            }
            // 101 blank rows follow the saved lines so more can be added.
            for (int i = 0; i <= 100; i++)
                _Detalle.Add(new DetalleOtrosEgresosEdicion());
        }

        private void ConfigurarPropiedades(Ixmezo.Entidades.OtrosEgresos otrosEgresos)
        {
            OtrosEgresosId = otrosEgresos.OtrosEgresosId;
            MotivoMovimientoInventarioId = otrosEgresos.MotivoMovimientoInventarioId;
            BodegaId = otrosEgresos.BodegaId;
            BodegaDestinoId = otrosEgresos.BodegaDestinoId;
            EstadoDocumentoId = otrosEgresos.EstadoDocumentoId;
            PuntoEmisionId = otrosEgresos.PuntoEmisionId;
            TerceroId = otrosEgresos.TerceroId;
            // FirstOrDefault leaves Tercero null when the third party no longer exists, whereas
            // AsignarTercero fails in that case.
            Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(TerceroId).FirstOrDefault();
            FechaEmision = otrosEgresos.FechaEmision;
            Serie = otrosEgresos.Serie;
            Numero = otrosEgresos.Numero;
            Concepto = otrosEgresos.Concepto;
            Notas = otrosEgresos.Notas;

            // The first linked production order is used; with none, an empty order object is set
            // and its id copied.
            var ordenes = Ixmezo.Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().ConsultarPorOtrosEgresos(OtrosEgresosId);
            _ExisteOrdenProduccion = ordenes.Count > 0;
            _OrdenProduccion = _ExisteOrdenProduccion ? ordenes[0] : new Ixmezo.Entidades.OrdenProduccion();
            _OrdenProduccionId = _OrdenProduccion.OrdenProduccionId;

            // Total is not copied from the saved header; it is rebuilt as each loaded line's
            // quantity is set.
            ConsultarDetalle(OtrosEgresosId);
        }

        public bool Buscar(int otrosEgresosId)
        {
            try
            {
                // Loads without the related-records warning.
                var documentos = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().Consultar(otrosEgresosId);
                return Cargar(documentos, false);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public bool Buscar(string serie, int numero, bool mostrarAdvertencias)
        {
            try
            {
                // The search is limited to the current establishment.
                var documentos = Ixmezo.Datos.Async.Inventario.OtrosEgresos.Get().ConsultarPorNumero(Variables.Establecimiento.EstablecimientoId, serie, numero);
                return Cargar(documentos, mostrarAdvertencias);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Loads the one document found, unless it is annulled, or the user declines after being
        /// shown the records that editing it will change.
        /// </summary>
        private bool Cargar(List<Ixmezo.Entidades.OtrosEgresos> documentos, bool mostrarAdvertencias)
        {
            // Each refusal shows a message box and returns false before ConfigurarPropiedades
            // runs, so the model keeps its previous contents.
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
            // Annulled documents are refused by state id before any related-records query is made.
            if (documentos[0].EstadoDocumentoId == (int)Constantes.ESTADO_DOCUMENTO.ANULADO)
            {
                MessageBox.Show("Otros Egresos No: " + documentos[0].Serie + "-" + documentos[0].Numero.ToString() + " se encuentra anulado y no se puede modificar.", Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (mostrarAdvertencias)
            {
                // A null or empty text means nothing is related, and both dialogs are skipped.
                string documentosRelacionados = OtrosEgresos.Get().ConsultarDocumentosRelacionados(documentos[0].OtrosEgresosId);
                if (!string.IsNullOrEmpty(documentosRelacionados))
                {
                    MessageBox.Show(documentosRelacionados, Variables.TituloAplicacion, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // No is the default button, so pressing Enter cancels the load.
                    if (MessageBox.Show("Estos movimientos se modificarán en el momento de guardar el documento. " + Environment.NewLine + "¿Desea Continuar?", Variables.TituloAplicacion,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return false;
                }
            }
            ConfigurarPropiedades(documentos[0]);
            return true;
        }

        #endregion
    }
}
