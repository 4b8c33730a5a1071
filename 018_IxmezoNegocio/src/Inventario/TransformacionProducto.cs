/*
 * Editing model for a product transformation that keeps an issue and a receipt in step. Most
 * Asignar setters store the header value and forward it to both documents; the origin warehouse
 * goes to the issue's warehouse and the receipt's origin, and the destination the other way round.
 * Products made follow one of two paths. In the single path, one product and a typed quantity get
 * a receipt line built in Procesar. In the multiple path, lines are added one by one and the
 * consumed total is shared among them. Procesar must run after the issue lines are set, because it
 * prices the issue and puts that cost on the receipt. The class also gathers purchase lines by
 * number range or by date, and Buscar loads a saved transformation together with its issue,
 * receipt and purchase links.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixmezo.Clases;
using Modo = Ixmezo.Negocio.Sistema.Modo;

namespace Ixmezo.Negocio.Inventario
{
    /// <summary>
    /// A product transformation: the products consumed leave the origin warehouse (OtroEgreso) and
    /// the product made enters the destination warehouse (OtroIngreso) carrying their whole cost,
    /// so its unit cost is the consumed total over the quantity made. With several products made,
    /// the consumed total is shared among them by quantity unless their totals are typed.
    /// </summary>
    public class TransformacionProducto : Entidades.TransformacionProducto
    {
        /// <summary>
        /// This is a public field. AsignarModo sets it and also passes the mode to the issue and
        /// the receipt.
        /// </summary>
        public Modo Modo = Modo.Agregar;

        private OtroEgreso _OtroEgreso = new OtroEgreso(Modo.Agregar);
        public OtroEgreso OtroEgreso { get { return _OtroEgreso; } }

        private OtroIngreso _OtroIngreso = new OtroIngreso(Modo.Agregar);
        public OtroIngreso OtroIngreso { get { return _OtroIngreso; } }

        private Entidades.Producto _ProductoIngreso = new Entidades.Producto();
        public Entidades.Producto ProductoIngreso { get { return _ProductoIngreso; } }

        private decimal _CantidadIngreso = 0.00M;
        /// <summary>
        /// In the multiple path this sums the quantities of the selected receipt lines; otherwise
        /// it returns the typed quantity. Cantidad.Value throws on a selected line with no
        /// quantity.
        /// </summary>
        public decimal CantidadIngreso { get { return _MultiplesProductosIngresos ? _OtroIngreso.Detalle.Where(d => d.Seleccionado).Sum(d => d.Cantidad.Value) : _CantidadIngreso; } }

        public decimal CantidadEgreso { get { return _OtroEgreso.Detalle.Where(d => d.Seleccionado).Sum(d => d.Cantidad.Value); } }

        /// <summary>
        /// The first flag switches between the single and multiple paths. The second applies only
        /// to the multiple path: it makes Procesar require the typed totals to equal the consumed
        /// total instead of sharing that total out.
        /// </summary>
        private bool _MultiplesProductosIngresos = false;
        private bool _ValidarTotalDetalleIngreso = false;

        private List<DetalleCompraPorTransformacionProducto> _DetalleCompras = new List<DetalleCompraPorTransformacionProducto>();
        /// <summary>
        /// The purchase lines the transformation takes in; a new list each time, so a grid bound
        /// to it again shows what was added or removed.
        /// </summary>
        public List<DetalleCompraPorTransformacionProducto> DetalleCompras { get { return new List<DetalleCompraPorTransformacionProducto>(_DetalleCompras); } }

        public TransformacionProducto()
        {
            try
            {
                // The emission date starts at Sistema.DateTime.Get().Fecha(), and any failure
                // there is rethrown as a NegocioException.
                FechaEmision = Sistema.DateTime.Get().Fecha();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public void AsignarModo(Modo modo)
        {
            Modo = modo;
            _OtroEgreso.AsignarModo(modo);
            _OtroIngreso.AsignarModo(modo);
        }

        public void AsignarMultiplesPoductosIngresos(bool multiplesProductosIngresos)
        {
            _MultiplesProductosIngresos = multiplesProductosIngresos;
            // Switching to the multiple path drops every existing receipt line. Switching back
            // leaves the lines as they are.
            if (multiplesProductosIngresos) _OtroIngreso.Detalle.Clear();
        }

        public void AsignarValidarTotalDetalleIngreso(bool validarTotalDetalleIngreso)
        {
            _ValidarTotalDetalleIngreso = validarTotalDetalleIngreso;
        }

        public void AsignarTercero(int terceroId)
        {
            TerceroId = terceroId;
            _OtroEgreso.AsignarTercero(terceroId);
            _OtroIngreso.AsignarTercero(terceroId);
        }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            PuntoEmisionId = puntoEmisionId;
            _OtroEgreso.AsignarPuntoEmision(puntoEmisionId);
            _OtroIngreso.AsignarPuntoEmision(puntoEmisionId);
        }

        public void AsignarMotiovMovimientoInventario(int motivoMovimientoInventarioId)
        {
            MotivoMovimientoInventarioId = motivoMovimientoInventarioId;
            _OtroEgreso.AsignarMotivoMovimientoInventario(motivoMovimientoInventarioId);
            _OtroIngreso.AsignarMotivoMovimientoInventario(motivoMovimientoInventarioId);
        }

        /// <summary>
        /// The origin is the warehouse the issue takes stock from, and it is recorded as the origin
        /// on the receipt.
        /// </summary>
        public void AsignarBodegaOrigen(int bodegaId)
        {
            _OtroEgreso.AsignarBodega(bodegaId);
            _OtroIngreso.AsignarBodegaOrigen(bodegaId);
        }

        /// <summary>
        /// The destination is recorded on the issue and becomes the warehouse the receipt puts
        /// stock into.
        /// </summary>
        public void AsignarBodegaDestino(int bodegaId)
        {
            _OtroEgreso.AsignarBodegaDestino(bodegaId);
            _OtroIngreso.AsignarBodega(bodegaId);
        }

        public void AsignarFechaEmision(System.DateTime fechaEmision)
        {
            FechaEmision = fechaEmision;
            _OtroEgreso.AsignarFechaEmision(fechaEmision);
            _OtroIngreso.AsignarFechaEmision(fechaEmision);
        }

        public void AsignarConcepto(string concepto)
        {
            _OtroEgreso.AsignarConcepto(concepto);
            _OtroIngreso.AsignarConcepto(concepto);
        }

        public void AsignarNotas(string notas)
        {
            Notas = notas;
            _OtroEgreso.AsignarNotas(notas);
            _OtroIngreso.AsignarNotas(notas);
        }

        public void AsignarContabilizar(bool contabilizar)
        {
            _OtroEgreso.AsignarContabilizar(contabilizar);
            _OtroIngreso.AsignarContabilizar(contabilizar);
        }

        public bool AsignarProductoEgreso(int indice, System.DateTime fechaEmision, int bodegaId, Productos producto)
        {
            return _OtroEgreso.AsignarProducto(indice, fechaEmision, bodegaId, producto);
        }

        public void AsignarCantidadEgreso(int indice, System.DateTime fechaEmision, int bodegaId, decimal cantidad)
        {
            _OtroEgreso.AsignarCantidad(indice, fechaEmision, bodegaId, cantidad);
        }

        public void AsignarCostoUnitarioEgreso(int indice, decimal costoUnitario)
        {
            _OtroEgreso.AsignarCostoUnitario(indice, costoUnitario);
        }

        /// <summary>
        /// This loads the product made and stores its id, and throws if the product does not exist.
        /// It does not add or change any receipt line.
        /// </summary>
        public void AsignarProductoIngreso(int productoId)
        {
            try
            {
                List<Entidades.Producto> productos = Ixmezo.Datos.Sistema.Productos.Get().Consultar(productoId);
                if (productos.Count <= 0)
                    throw new NegocioException("Producto no existe.");

                _ProductoIngreso = productos[0];
                ProductoIngresoId = productoId;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Adds one more product made, with its quantity, and shares the consumed total again.
        /// </summary>
        public void AsignarProductoIngreso(int productoId, System.DateTime fechaEmision, int bodegaId, decimal cantidad)
        {
            try
            {
                // A product already on a selected receipt line is rejected, so each product made
                // appears once.
                if (_OtroIngreso.Detalle.Any(d => d.Seleccionado && d.ProductoId == productoId))
                    throw new NegocioException("Producto ya existe...");

                // This must come before LineaIngreso, which reads the product fields from
                // _ProductoIngreso.
                AsignarProductoIngreso(productoId);
                _OtroIngreso.AsignarBodega(bodegaId);
                // The new line starts with a total of 0. DistribuirCostos then gives it its share
                // and adjusts every other line.
                _OtroIngreso.Detalle.Add(LineaIngreso(cantidad, 0));
                DistribuirCostos();
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        private int ProductoIngresoId = 0;

        /// <summary>
        /// The typed quantity is used only in the single path. In the multiple path, the quantity
        /// comes from the receipt lines.
        /// </summary>
        public void AsignarCantidadIngreso(decimal cantidadIngreso)
        {
            _CantidadIngreso = cantidadIngreso;
        }

        /// <summary>
        /// Builds one receipt line for _ProductoIngreso. The whole quantity goes into loose units
        /// with no packages, and the package size falls back to 1 when the product has none.
        /// </summary>
        private DetalleOtrosIngresosEdicion LineaIngreso(decimal cantidad, decimal total)
        {
            DetalleOtrosIngresosEdicion linea = new DetalleOtrosIngresosEdicion();
            linea.ProductoId = _ProductoIngreso.ProductoId;
            linea.CodigoProducto = _ProductoIngreso.Codigo;
            linea.NombreProducto = _ProductoIngreso.Nombre;
            linea.UnidadMedidaId = _ProductoIngreso.UnidadMedidaId;
            linea.GestionarSeries = "N";
            linea.UnidadesBulto = _ProductoIngreso.UnidadesBulto > 0 ? _ProductoIngreso.UnidadesBulto : 1;
            linea.CantidadBultos = 0;
            linea.UnidadesAdicionalesBulto = cantidad;
            linea.Cantidad = cantidad;
            linea.Total = total;
            // Unit cost is the total over the quantity, rounded to 8 places: a total of 100 over 3
            // units gives 33.33333333. A quantity of 0 gives a cost of 0 instead of dividing.
            linea.CostoBulto = cantidad > 0 ? Math.Round(total / cantidad, 8, MidpointRounding.AwayFromZero) : 0;
            linea.CostoUnitario = linea.CostoBulto;
            linea.Seleccionado = true;
            return linea;
        }

        /// <summary>
        /// Shares the consumed total among the products made by quantity; the last one takes the
        /// cents the rounding leaves.
        /// </summary>
        private void DistribuirCostos()
        {
            List<DetalleOtrosIngresosEdicion> lineas = _OtroIngreso.Detalle.Where(d => d.Seleccionado).ToList();
            // This sum is the divisor for each share. Only selected lines take part, and with no
            // lines the loop never runs.
            decimal cantidad = lineas.Sum(d => d.Cantidad.Value);
            decimal repartido = 0.00M;
            for (int i = 0; i < lineas.Count; i++)
            {
                // Every line but the last gets its share by quantity, rounded to cents. The last
                // line gets whatever is left. With a total of 100.00 and quantities 1, 1 and 1,
                // the lines get 33.33, 33.33 and 33.34. If the quantities sum to 0, the first line
                // takes the whole total and the rest get 0.
                decimal total = i < lineas.Count - 1 && cantidad > 0
                    ? Math.Round(_OtroEgreso.Total * lineas[i].Cantidad.Value / cantidad, 2, MidpointRounding.AwayFromZero)
                    : _OtroEgreso.Total - repartido;
                repartido += total;
                lineas[i].Total = total;
            }
            _OtroIngreso.ReCalcularDsitribucionCostos();
        }

        /// <summary>
        /// Takes the consumed products out at the cost of the emission date, then makes the
        /// receipt carry that whole cost.
        /// </summary>
        public void Procesar()
        {
            try
            {
                // The issue is processed first, so _OtroEgreso.Total is current before it is
                // checked, shared or put on the receipt.
                _OtroEgreso.Procesar();
                if (_MultiplesProductosIngresos)
                {
                    if (_ValidarTotalDetalleIngreso)
                    {
                        // The comparison is exact: typed totals summing to 99.99 against a
                        // consumed total of 100.00 are rejected. Total.Value throws on a selected
                        // line with no total.
                        if (_OtroIngreso.Detalle.Where(d => d.Seleccionado).Sum(d => d.Total.Value) != _OtroEgreso.Total)
                            throw new NegocioException("La suma de los totales de los productos ingresados es diferente al total de los productos egresados.");
                    }
                    else
                    {
                        DistribuirCostos();
                    }
                }
                else
                {
                    if (_ProductoIngreso.ProductoId <= 0)
                        throw new NegocioException("Seleccione el producto a ingresar.");
                    if (_CantidadIngreso <= 0)
                        throw new NegocioException("Ingrese la cantidad a ingresar.");

                    // The single receipt line is rebuilt on each call, so running Procesar again
                    // still leaves exactly one line.
                    _OtroIngreso.Detalle.Clear();
                    _OtroIngreso.Detalle.Add(LineaIngreso(_CantidadIngreso, _OtroEgreso.Total));
                }
                _OtroIngreso.CalcularTotal();
                // The transformation's total is always the consumed total, in either path.
                Total = _OtroEgreso.Total;
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Takes in the lines of the purchases of one kind and series numbered within a range, at
        /// any emission point of the establishment.
        /// </summary>
        public void AgregarCompra(int documentoId, string serie, int numeroDesde, int numeroHasta)
        {
            try
            {
                // Each emission point of the current establishment is queried by number range. The
                // series filter is applied to the results afterwards.
                foreach (Entidades.PuntoEmision punto in Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().ConsultarOrdenCodigo(Entorno.Variables.Establecimiento.EstablecimientoId))
                    AgregarCompras(Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorNumero(punto.PuntoEmisionId, documentoId, numeroDesde, numeroHasta, "")
                        .Where(c => c.Serie == serie), documentoId);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// Takes in the lines of the purchases of one kind issued at an emission point between two dates.
        /// </summary>
        public void AgregarCompra(int puntoEmisionId, int documentoId, System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                AgregarCompras(Ixmezo.Datos.Compras.Compras.Get().ConsultarComprobantesPorPuntoPorFecha(puntoEmisionId, documentoId, fechaDesde, fechaHasta, ""), documentoId);
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        /// <summary>
        /// A purchase line already in the list, matched by DetalleCompraId, is skipped, so adding
        /// the same range twice does not duplicate lines. Every new line starts ticked.
        /// </summary>
        private void AgregarCompras(IEnumerable<ComprobantesCompra> compras, int documentoId)
        {
            foreach (ComprobantesCompra compra in compras)
                foreach (Clases.DetalleCompra d in Ixmezo.Datos.Compras.DetalleCompra.Get().Consultar(compra.CompraId))
                    if (!_DetalleCompras.Any(l => l.DetalleCompraId == d.DetalleCompraId))
                        _DetalleCompras.Add(new DetalleCompraPorTransformacionProducto
                        {
                            DetalleCompraId = d.DetalleCompraId, CompraId = compra.CompraId, DocumentoId = documentoId, FechaEmision = compra.FechaEmision,
                            SerieNumero = compra.SerieNumero, SerieNumeroReferencia = compra.SerieNumeroReferencia, ProductoId = d.ProductoId,
                            IdentificacionTercero = compra.IdentificacionTercero, NombreTercero = compra.NombreTercero, NombreDocumento = compra.NombreDocumento,
                            CodigoProducto = d.CodigoProducto, NombreProducto = d.NombreProducto, Cantidad = d.Cantidad, CostoUnitario = d.CostoUnitario,
                            Total = d.Total, Seleccionado = true
                        });
        }

        /// <summary>
        /// Leaves out the ticked purchase lines of the list.
        /// </summary>
        public void EliminarCompras(List<DetalleCompraPorTransformacionProducto> compras)
        {
            // The loop runs over the caller's list, not the inner one, so removing items inside it
            // does not disturb the enumeration. Lines that are not in the inner list are simply
            // not found.
            foreach (DetalleCompraPorTransformacionProducto compra in compras.Where(c => c.Seleccionado))
                _DetalleCompras.Remove(compra);
        }

        /// <summary>
        /// This resets the data of both documents and of the transformation, but keeps the mode and
        /// the two flags set by AsignarMultiplesPoductosIngresos and
        /// AsignarValidarTotalDetalleIngreso.
        /// </summary>
        public void Limpiar()
        {
            TransformacionProductoId = 0;
            OtrosEgresosId = 0;
            OtrosIngresosId = 0;
            TerceroId = 0;
            Total = 0;
            _CantidadIngreso = 0;
            _ProductoIngreso = new Entidades.Producto();
            _OtroEgreso.Limpiar();
            _OtroIngreso.Limpiar();
            _DetalleCompras.Clear();
            if (_MultiplesProductosIngresos) _OtroIngreso.Detalle.Clear();
        }

        public bool Buscar(int transformacionProductoId)
        {
            try
            {
                return Cargar(Ixmezo.Datos.Async.Inventario.TransformacionesProductos.Get().Consultar(transformacionProductoId));
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        public bool Buscar(int puntoEmisionId, int numero)
        {
            try
            {
                // The emission point must exist. The series searched is Establecimiento.Numero +
                // the point's Numero, within the current establishment.
                List<Entidades.PuntoEmision> puntosEmision = Ixmezo.Datos.Async.Sistema.PuntosEmision.Get().Consultar(puntoEmisionId);
                if (puntosEmision.Count <= 0)
                    throw new NegocioException("Punto de emisión no existe.");

                return Cargar(Ixmezo.Datos.Async.Inventario.TransformacionesProductos.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId,
                    Entorno.Variables.Establecimiento.Numero + puntosEmision[0].Numero, numero));
            }
            catch (Exception ex) { throw new NegocioException(ex.Message); }
        }

        private bool Cargar(List<Entidades.TransformacionProducto> transformaciones)
        {
            // Exactly one match is required. Zero or several matches show an error dialog and
            // return false instead of throwing.
            if (transformaciones.Count != 1)
            {
                System.Windows.Forms.MessageBox.Show(transformaciones.Count == 0 ? "Documento no existe...!" : "Existen " + transformaciones.Count + " documentos con esta misma serie y número.",
                    Entorno.Variables.TituloAplicacion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            Entidades.TransformacionProducto t = transformaciones[0];
            TransformacionProductoId = t.TransformacionProductoId;
            MotivoMovimientoInventarioId = t.MotivoMovimientoInventarioId;
            TerceroId = t.TerceroId;
            EstadoDocumentoId = t.EstadoDocumentoId;
            PuntoEmisionId = t.PuntoEmisionId;
            OtrosEgresosId = t.OtrosEgresosId;
            OtrosIngresosId = t.OtrosIngresosId;
            FechaEmision = t.FechaEmision;
            Serie = t.Serie;
            Numero = t.Numero;
            Total = t.Total;
            Notas = t.Notas;

            // The issue and the receipt are loaded by the ids stored on the transformation. If
            // either one is not found, the load fails.
            if (!_OtroEgreso.Buscar(OtrosEgresosId) || !_OtroIngreso.Buscar(OtrosIngresosId, false))
                return false;
            // The purchase list is replaced by the links saved for this transformation.
            _DetalleCompras = Ixmezo.Datos.Compras.DetalleCompraPorTransformacionProducto.Get().ConsultarPorTransformacionProducto(TransformacionProductoId);

            List<DetalleOtrosIngresosEdicion> ingresos = _OtroIngreso.Detalle.Where(d => d.Seleccionado).ToList();
            if (ingresos.Count > 0)
            {
                // The first selected receipt line sets the product made, and the quantity is
                // summed over all selected lines. Processing again in the single path then
                // rebuilds one line with the same total quantity.
                AsignarProductoIngreso(ingresos[0].ProductoId);
                _CantidadIngreso = ingresos.Sum(d => d.Cantidad.Value);
            }
            // In the multiple path, receipt lines that are not selected are dropped, so only the
            // products actually made remain.
            if (_MultiplesProductosIngresos) _OtroIngreso.Detalle.RemoveAll(d => !d.Seleccionado);
            return true;
        }
    }
}
