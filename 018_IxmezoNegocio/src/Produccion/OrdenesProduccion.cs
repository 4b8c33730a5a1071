using System;
using System.Collections.Generic;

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
                    Ixmezo.Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().EliminarPorOrdenProduccion(comprobante.OrdenProduccionId);
                    Ixmezo.Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().Agregar(formula.FormulaOrdenProduccionId, comprobante.OrdenProduccionId);
                    if (Entorno.Variables.ProcesarInventarioAutomaticamente)
                        ConsumirFormula(new OrdenProduccion(comprobante.OrdenProduccionId), formula);
                }
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private static void ConsumirFormula(OrdenProduccion orden, Ixmezo.Entidades.FormulaOrdenProduccion formula)
        {
            foreach (Ixmezo.Entidades.OtrosEgresos anterior in Ixmezo.Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(orden.OrdenProduccionId))
                if (anterior.EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                    Ixmezo.Negocio.Inventario.OtrosEgresos.Get().Anular(anterior.OtrosEgresosId, "Cambio de fórmula de la orden de producción " + orden.Serie + "-" + orden.Numero);

            decimal batches = formula.Cantidad > 0 ? orden.Cantidad / formula.Cantidad : 1;
            var egreso = new Ixmezo.Negocio.Inventario.OtroEgreso(Sistema.Modo.Agregar);
            egreso.AsignarPuntoEmision(orden.PuntoEmisionId);
            egreso.AsignarTercero(orden.TerceroId);
            egreso.AsignarBodega(orden.BodegaId);
            egreso.AsignarBodegaDestino(orden.BodegaId);
            egreso.AsignarFechaEmision(orden.FechaEmision);
            egreso.AsignarMotivoMovimientoInventario(Entorno.Variables.Parametros.Motivo_Movimiento_Inventario_Producto_Proceso);
            egreso.AsignarConcepto("MATERIA PRIMA DE LA ORDEN DE PRODUCCION " + orden.Serie + "-" + orden.Numero);
            egreso.AsignarNotas(formula.Nombre);
            egreso.AsignarExisteOrdenProduccion(true);
            egreso.AsignarOrdenProduccion(orden.OrdenProduccionId);
            int indice = 0;
            foreach (Ixmezo.Clases.DetalleFormulaOrdenProduccion linea in Ixmezo.Datos.Produccion.DetalleFormulaOrdenProduccion.Get().Consultar(formula.FormulaOrdenProduccionId))
            {
                Ixmezo.Entidades.Producto p = Ixmezo.Datos.Sistema.Productos.Get().Consultar(linea.ProductoId)[0];
                egreso.AsignarProducto(indice, orden.FechaEmision, orden.BodegaId, new Ixmezo.Clases.Productos { ProductoId = p.ProductoId, Codigo = p.Codigo, Nombre = p.Nombre,
                    Genero = p.Genero, UnidadMedidaId = p.UnidadMedidaId, GestionarSeries = p.GestionarSeries, GestionarStockGlobal = p.GestionarStockGlobal,
                    CostoPredeterminado = p.CostoPredeterminado, UnidadesBulto = p.UnidadesBulto });
                egreso.AsignarCantidad(indice, orden.FechaEmision, orden.BodegaId, Math.Round(linea.Cantidad * batches, 8, MidpointRounding.AwayFromZero));
                indice++;
            }
            egreso.Procesar();
            List<string> errores = egreso.Verificar();
            if (errores.Count > 0) throw new NegocioException(string.Join(Environment.NewLine, errores));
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
