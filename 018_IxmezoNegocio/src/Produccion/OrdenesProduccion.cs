using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixmezo.Negocio.Produccion
{
    public class OrdenesProduccion
    {
        private OrdenesProduccion()
        {
        }

        public static OrdenesProduccion Get()
        {
            return Singleton<OrdenesProduccion>.Instancia;
        }

        /// <summary>
        /// The lots of a product's production orders with what they still hold to dispatch.
        /// </summary>
        public List<Ixmezo.Clases.DetalleRemisionPorOrdenProduccion> ConsultarProductosDisponibleDespacho(int productoId)
        {
            try
            {
                return Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ConsultarProductosDisponibleDespacho(productoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public List<Ixmezo.Entidades.OrdenProduccion> Consultar(int _OrdenProduccionId)
        {
            try
            {
                return Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().Consultar(_OrdenProduccionId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The orders of the session's establishment in one state.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ConsultarComprobantesPorEstado(int estadoDocumentoId)
        {
            try
            {
                return Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorEstado(Ixmezo.Entorno.Variables.PuntoEmision.EstablecimientoId, estadoDocumentoId);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The purchase unit cost of an order from a purchase weighed in: the purchase total over its
        /// net weight less the water it carried. 1000.00 for 1000 kg with 50 kg of moisture gives 1.0526.
        /// </summary>
        public void ProcesarHumedad(int ordenProduccionId, int compraId)
        {
            try
            {
                decimal total = 0.00M;
                decimal pesoSeco = 0.00M;
                foreach (Ixmezo.Entidades.DetallePesoCompra peso in Ixmezo.Datos.Async.Compras.DetallePesoCompra.Get().ConsultarPorCompra(compraId))
                {
                    total = total + peso.Total;
                    pesoSeco = pesoSeco + peso.CantidadNeta - peso.CantidadHumedad;
                }
                if (pesoSeco > 0.00M)
                {
                    Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarCostoUnitarioCompra(ordenProduccionId, Math.Round(total / pesoSeco, Ixmezo.Entorno.Variables.Parametros.Numero_Decimales_Costos, MidpointRounding.AwayFromZero));
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    
        /// <summary>
        /// The orders of this establishment with that series and number.
        /// </summary>
        public List<Ixmezo.Entidades.OrdenProduccion> BuscarPorNumero(string serie, int numero)
        {
            try
            {
                return Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The orders of the establishment issued between two dates, with their product and lot.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ConsultarComprobantesPorFecha(System.DateTime fechaDesde, System.DateTime fechaHasta)
        {
            try
            {
                return Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorFecha(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, fechaDesde, fechaHasta);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
        /// <summary>
        /// The orders of the establishment issued between two dates, the voided ones only when
        /// anulados is set.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ConsultarComprobantesPorFecha(System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulados)
        {
            return Vigentes(ConsultarComprobantesPorFecha(fechaDesde, fechaHasta), anulados);
        }

        /// <summary>
        /// The orders of one type issued between two dates, the voided ones only when anulados is
        /// set.
        /// </summary>
        public List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ConsultarComprobantesPorTipoPorFecha(int tipoOrdenProduccionId, System.DateTime fechaDesde, System.DateTime fechaHasta, bool anulados)
        {
            try
            {
                return Vigentes(Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ConsultarComprobantesPorTipoPorFecha(Ixmezo.Entorno.Variables.Establecimiento.EstablecimientoId, tipoOrdenProduccionId, fechaDesde, fechaHasta), anulados);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private static List<Ixmezo.Clases.ComprobantesOrdenesProduccion> Vigentes(List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ordenes, bool anulados)
        {
            return anulados ? ordenes : ordenes.FindAll(o => o.EstadoDocumentoId != (int)Ixmezo.Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO);
        }
        /// <summary>
        /// Ties the formula to each selected order. When inventory is processed automatically, the
        /// order's earlier issues of raw material are annulled and the formula's lines, by as many
        /// batches as the order's quantity holds, leave the order's warehouse in a new issue tied to
        /// the order, which values what it produces.
        /// </summary>
        public void ModificarFormula(List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ordenes, Ixmezo.Entidades.FormulaOrdenProduccion formula)
        {
            try
            {
                foreach (Ixmezo.Clases.ComprobantesOrdenesProduccion comprobante in ordenes.FindAll(o => o.Seleccionado))
                {
                    OrdenProduccion orden = new OrdenProduccion(comprobante.OrdenProduccionId);
                    decimal batches = formula.Cantidad > 0 ? orden.Cantidad / formula.Cantidad : 1;
                    Ixmezo.Negocio.Inventario.OtroEgreso egreso = Entorno.Variables.ProcesarInventarioAutomaticamente
                        ? EgresoFormula(orden, formula, batches, orden.BodegaId, Entorno.Variables.Parametros.Motivo_Movimiento_Inventario_Producto_Proceso, orden.FechaEmision)
                        : null;
                    Ixmezo.Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().EliminarPorOrdenProduccion(comprobante.OrdenProduccionId);
                    Ixmezo.Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().Agregar(formula.FormulaOrdenProduccionId, comprobante.OrdenProduccionId);
                    // The formula's quantity per batch and the batches the order takes, as the
                    // order's own screen stores them.
                    orden.CantidadFormula = formula.Factor > 0 ? Math.Round(formula.Cantidad / formula.Factor, 2, MidpointRounding.AwayFromZero) : formula.Cantidad;
                    orden.BatchesFormula = formula.Factor > 0 ? batches * formula.Factor : batches;
                    Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarFormula(orden.OrdenProduccionId, orden.CantidadFormula, orden.BatchesFormula);
                    if (egreso != null)
                        ConsumirFormula(orden, egreso);
                }
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Saves the order typed on its screen: a new one takes the next number of its emission
        /// point and, unless typed, the next lot of its type; its formula is tied to it and, with
        /// inventory processed and its raw material to be modified, the formula's lines by the
        /// batches chosen leave the raw-material warehouse in an issue tied to the order. The order,
        /// its quantity per batch and its issue are written together: an issue refused (for lack of
        /// stock) leaves no order, and a changed one keeps its earlier issue.
        /// </summary>
        public int Guardar(Sistema.Modo modo, OrdenProduccion orden)
        {
            try
            {
                List<string> errores = orden.Verificar();
                if (orden.FormulaRequerida && orden.ModificarEgresosMateriaPrima && !orden.Formula) errores.Add("Seleccione la fórmula de la orden.");
                if (errores.Count > 0) throw new NegocioException(string.Join(Environment.NewLine, errores));
                Ixmezo.Negocio.Inventario.OtroEgreso egreso = orden.Formula && orden.ModificarEgresosMateriaPrima && Entorno.Variables.ProcesarInventarioAutomaticamente
                    ? EgresoFormula(orden, orden.FormulaOrdenProduccion,
                        orden.FormulaOrdenProduccion.Factor > 0 ? orden.BatchesFormula / orden.FormulaOrdenProduccion.Factor : orden.BatchesFormula,
                        orden.BodegaMateriaPrimaId > 0 ? orden.BodegaMateriaPrimaId : orden.BodegaId,
                        orden.MotivoMovimientoInventarioMateriaPrimaId > 0 ? orden.MotivoMovimientoInventarioMateriaPrimaId : Entorno.Variables.Parametros.Motivo_Movimiento_Inventario_Producto_Proceso,
                        orden.FechaMateriaPrima == default(System.DateTime) ? orden.FechaEmision : orden.FechaMateriaPrima)
                    : null;
                bool transaccion = Ixmezo.Datos.BaseDatos.Get().IniciarTransaccion();
                if (orden.Formula)
                    orden.CantidadFormula = orden.FormulaOrdenProduccion.Factor > 0 ? Math.Round(orden.FormulaOrdenProduccion.Cantidad / orden.FormulaOrdenProduccion.Factor, 2, MidpointRounding.AwayFromZero) : orden.FormulaOrdenProduccion.Cantidad;
                if (modo == Sistema.Modo.Agregar)
                {
                    Ixmezo.Entidades.NumeracionDocumento numeracion = Sistema.Documentos.Get().ObtenerNumeracion((int)Entorno.Constantes.DOCUMENTOS.PRODUCCION_ORDEN, orden.PuntoEmisionId);
                    orden.Serie = numeracion.Serie;
                    orden.Numero = numeracion.Numero;
                    if (!orden.NumeracionManualLote)
                    {
                        Ixmezo.Entidades.TipoOrdenProduccion tipo = Sistema.TiposOrdenProduccion.Get().ConsultarNumeracionSinActualizar(orden.TipoOrdenProduccionId);
                        orden.Lote = tipo.Codigo + "-" + tipo.Numero.ToString().PadLeft(5, '0');
                        Ixmezo.Datos.Async.Sistema.TiposOrdenProduccion.Get().ModificarNumeracion(tipo.TipoOrdenProduccionId, tipo.Numero);
                    }
                    orden.Fecha = System.DateTime.Now;
                    orden.EstadoDocumentoId = (int)Entorno.Constantes.ESTADO_DOCUMENTO.INGRESADO;
                    orden.OrdenProduccionId = Ixmezo.Datos.Produccion.OrdenesProduccion.Get().Agregar(orden);
                    Sistema.AuditoriaDocumentos.Get().Ingresado((int)Entorno.Constantes.DOCUMENTOS.PRODUCCION_ORDEN, orden.OrdenProduccionId);
                }
                else
                {
                    Ixmezo.Datos.Produccion.OrdenesProduccion.Get().Modificar(orden);
                    Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarFormula(orden.OrdenProduccionId, orden.CantidadFormula, orden.BatchesFormula);
                    if (orden.NumeracionManualLote)
                        Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarNumeracionLote(orden.OrdenProduccionId, orden.Lote);
                    Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarEstado(orden.OrdenProduccionId, (int)Entorno.Constantes.ESTADO_DOCUMENTO.EDITADO);
                    Sistema.AuditoriaDocumentos.Get().Editado((int)Entorno.Constantes.DOCUMENTOS.PRODUCCION_ORDEN, orden.OrdenProduccionId);
                }
                if (orden.Formula && orden.ModificarEgresosMateriaPrima)
                {
                    Ixmezo.Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().EliminarPorOrdenProduccion(orden.OrdenProduccionId);
                    Ixmezo.Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().Agregar(orden.FormulaOrdenProduccion.FormulaOrdenProduccionId, orden.OrdenProduccionId);
                    if (egreso != null)
                        ConsumirFormula(orden, egreso);
                }
                Ixmezo.Datos.BaseDatos.Get().ConfirmarTransaccion(transaccion);
                return orden.OrdenProduccionId;
            }
            catch (Exception ex)
            {
                Ixmezo.Datos.Async.BaseDatos.Get().CancelarTransaccion();
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Shares a journal voucher's direct labour among the marked orders by the cost each was
        /// given; unless existe, the voucher's earlier shares are replaced. Each order's costs are
        /// worked out again.
        /// </summary>
        public void AgregarManoObraDirecta(List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ordenes, int libroDiarioId, System.DateTime fecha, bool existe)
        {
            try
            {
                List<int> afectadas = new List<int>();
                if (!existe)
                {
                    afectadas.AddRange(Ixmezo.Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().ConsultarPorLibroDiario(libroDiarioId).Select(d => d.OrdenProduccionId));
                    Ixmezo.Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().EliminarPorLibroDiario(libroDiarioId);
                }
                foreach (Ixmezo.Clases.ComprobantesOrdenesProduccion orden in ordenes.FindAll(o => o.Seleccionado && o.Costo > 0))
                {
                    Ixmezo.Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().Agregar(new Ixmezo.Entidades.DetalleManoObraDirectaOrdenProduccion
                        { OrdenProduccionId = orden.OrdenProduccionId, LibroDiarioId = libroDiarioId, FechaEmision = fecha, Monto = Math.Round(orden.Costo, 2, MidpointRounding.AwayFromZero) });
                    afectadas.Add(orden.OrdenProduccionId);
                }
                afectadas.Distinct().ToList().ForEach(ProcesarCostos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Shares a journal voucher's indirect costs among the marked orders by the cost each was
        /// given; unless existe, the voucher's earlier shares are replaced. Each order's costs are
        /// worked out again.
        /// </summary>
        public void AgregarCostoIndirecto(List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ordenes, int libroDiarioId, System.DateTime fecha, bool existe)
        {
            try
            {
                List<int> afectadas = new List<int>();
                if (!existe)
                {
                    afectadas.AddRange(Ixmezo.Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().ConsultarPorLibroDiario(libroDiarioId).Select(d => d.OrdenProduccionId));
                    Ixmezo.Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().EliminarPorLibroDiario(libroDiarioId);
                }
                foreach (Ixmezo.Clases.ComprobantesOrdenesProduccion orden in ordenes.FindAll(o => o.Seleccionado && o.Costo > 0))
                {
                    Ixmezo.Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().Agregar(new Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion
                        { OrdenProduccionId = orden.OrdenProduccionId, LibroDiarioId = libroDiarioId, FechaEmision = fecha, Monto = Math.Round(orden.Costo, 2, MidpointRounding.AwayFromZero) });
                    afectadas.Add(orden.OrdenProduccionId);
                }
                afectadas.Distinct().ToList().ForEach(ProcesarCostos);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the share of direct labour and the other shares of its journal voucher, and
        /// works out the costs of the orders they went to.
        /// </summary>
        public void EliminarManoObraDirecta(int detalleManoObraDirectaOrdenProduccionId)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleManoObraDirectaOrdenProduccion detalle in Ixmezo.Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().Consultar(detalleManoObraDirectaOrdenProduccionId))
                {
                    List<int> afectadas = Ixmezo.Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().ConsultarPorLibroDiario(detalle.LibroDiarioId).Select(d => d.OrdenProduccionId).Distinct().ToList();
                    Ixmezo.Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().EliminarPorLibroDiario(detalle.LibroDiarioId);
                    afectadas.ForEach(ProcesarCostos);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Removes the share of indirect costs and the other shares of its journal voucher, and
        /// works out the costs of the orders they went to.
        /// </summary>
        public void EliminarCostoIndirecto(int detalleCostoIndirectoOrdenProduccionId)
        {
            try
            {
                foreach (Ixmezo.Clases.DetalleCostoIndirectoOrdenProduccion detalle in Ixmezo.Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().Consultar(detalleCostoIndirectoOrdenProduccionId))
                {
                    List<int> afectadas = Ixmezo.Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().ConsultarPorLibroDiario(detalle.LibroDiarioId).Select(d => d.OrdenProduccionId).Distinct().ToList();
                    Ixmezo.Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().EliminarPorLibroDiario(detalle.LibroDiarioId);
                    afectadas.ForEach(ProcesarCostos);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Stores the quantity each listed order produced and works out its unit cost again.
        /// </summary>
        public void ModificarCantidadesProducidas(List<Ixmezo.Clases.ComprobantesOrdenesProduccion> ordenes)
        {
            try
            {
                foreach (Ixmezo.Clases.ComprobantesOrdenesProduccion orden in ordenes)
                {
                    Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarCantidadProducidas(orden.OrdenProduccionId, orden.CantidadProducidas);
                    ProcesarCostos(orden.OrdenProduccionId);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private static void ProcesarCostos(int ordenProduccionId)
        {
            new OrdenProduccion(ordenProduccionId).ProcesarCostos();
        }

        /// <summary>
        /// Annuls the order's earlier issues of raw material and makes the issue of the formula's
        /// lines, times the batches given, from the warehouse given, checked against its stock
        /// before the order is written. The annulment joins a transaction of the inventory's data
        /// layer, confirmed once the issue passes; on a refusal the caller rolls it back.
        /// </summary>
        private static Ixmezo.Negocio.Inventario.OtroEgreso EgresoFormula(OrdenProduccion orden, Ixmezo.Entidades.FormulaOrdenProduccion formula, decimal batches, int bodegaId, int motivoMovimientoInventarioId, System.DateTime fecha)
        {
            bool transaccion = Ixmezo.Datos.Async.BaseDatos.Get().IniciarTransaccion();
            foreach (Ixmezo.Entidades.OtrosEgresos anterior in Ixmezo.Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(orden.OrdenProduccionId))
                if (anterior.EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                    Ixmezo.Negocio.Inventario.OtrosEgresos.Get().Anular(anterior.OtrosEgresosId, "Cambio de fórmula de la orden de producción " + orden.Serie + "-" + orden.Numero);

            var egreso = new Ixmezo.Negocio.Inventario.OtroEgreso(Sistema.Modo.Agregar);
            egreso.AsignarPuntoEmision(orden.PuntoEmisionId);
            egreso.AsignarTercero(orden.TerceroId);
            egreso.AsignarBodega(bodegaId);
            egreso.AsignarBodegaDestino(orden.BodegaId);
            egreso.AsignarFechaEmision(fecha);
            egreso.AsignarMotivoMovimientoInventario(motivoMovimientoInventarioId);
            egreso.AsignarNotas(formula.Nombre);
            egreso.AsignarExisteOrdenProduccion(true);
            int indice = 0;
            foreach (Ixmezo.Clases.DetalleFormulaOrdenProduccion linea in Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Consultar(formula.FormulaOrdenProduccionId))
            {
                Ixmezo.Entidades.Producto p = Ixmezo.Datos.Sistema.Productos.Get().Consultar(linea.ProductoId)[0];
                egreso.AsignarProducto(indice, fecha, bodegaId, new Ixmezo.Clases.Productos { ProductoId = p.ProductoId, Codigo = p.Codigo, Nombre = p.Nombre,
                    Genero = p.Genero, UnidadMedidaId = p.UnidadMedidaId, GestionarSeries = p.GestionarSeries, GestionarStockGlobal = p.GestionarStockGlobal,
                    CostoPredeterminado = p.CostoPredeterminado, UnidadesBulto = p.UnidadesBulto });
                egreso.AsignarCantidad(indice, fecha, bodegaId, Math.Round(linea.Cantidad * batches, 8, MidpointRounding.AwayFromZero));
                indice++;
            }
            egreso.Procesar();
            List<string> errores = egreso.Verificar();
            if (errores.Count > 0) throw new NegocioException(string.Join(Environment.NewLine, errores));
            Ixmezo.Datos.Async.BaseDatos.Get().ConfirmarTransaccion(transaccion);
            return egreso;
        }

        /// <summary>
        /// The issue of the order's raw material, tied to the order, which values its output.
        /// </summary>
        private static void ConsumirFormula(OrdenProduccion orden, Ixmezo.Negocio.Inventario.OtroEgreso egreso)
        {
            egreso.AsignarConcepto("MATERIA PRIMA DE LA ORDEN DE PRODUCCION " + orden.Serie + "-" + orden.Numero);
            egreso.AsignarOrdenProduccion(orden.OrdenProduccionId);
            Ixmezo.Negocio.Inventario.OtrosEgresos.Get().Guardar(egreso);
        }
    

        public void CorregirActividades(int periodo)
        {
            try
            {
                Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().CorregirActividades(periodo);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirFormulacionPorEjercicio(int ejercicio)
        {
            try
            {
                Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().CorregirFormulacionPorEjercicio(ejercicio);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void CorregirOtrosIgresosPorOrdenProduccion()
        {
            try
            {
                Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().CorregirOtrosIgresosPorOrdenProduccion();
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    

        public void ModificarTipoOrdenProduccion(int ordenProduccionId, string tipoOrdenProduccionId)
        {
            try
            {
                Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ModificarTipoOrdenProduccion(ordenProduccionId, Convert.ToInt32(tipoOrdenProduccionId));
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        public void ModificarLiquidar(int ordenProduccionId, string liquidar)
        {
            try
            {
                Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ModificarLiquidar(ordenProduccionId, liquidar);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }
    }
}
