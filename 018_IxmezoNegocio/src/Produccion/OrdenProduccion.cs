using System;
using System.Linq;

namespace Ixmezo.Negocio.Produccion
{
    /// <summary>
    /// A production order as the inventory documents tied to it see it: when an issue of materials
    /// is linked to the order, its costs are worked out again.
    /// </summary>
    public class OrdenProduccion : Entidades.OrdenProduccion
    {
        public OrdenProduccion()
        {
            Limpiar();
        }

        public Sistema.Modo Modo { get; set; }
        /// <summary>
        /// The formula the order consumes (Formula set when one is chosen), and the issue of its
        /// raw material: the batches' warehouse, reason and date.
        /// </summary>
        public bool Formula { get; set; }
        public Entidades.FormulaOrdenProduccion FormulaOrdenProduccion { get; set; }
        public bool FormulaRequerida { get; set; }
        public int BodegaMateriaPrimaId { get; set; }
        public int MotivoMovimientoInventarioMateriaPrimaId { get; set; }
        public System.DateTime FechaMateriaPrima { get; set; }
        public bool ModificarEgresosMateriaPrima { get; private set; }
        /// <summary>
        /// The lot is typed by the user; otherwise it is taken from the order type's numbering.
        /// </summary>
        public bool NumeracionManualLote { get; set; }

        public void AsignarPuntoEmision(int puntoEmisionId)
        {
            PuntoEmisionId = puntoEmisionId;
        }

        public void AsignarModificarEgresosMateriaPrima(bool modificar)
        {
            ModificarEgresosMateriaPrima = modificar;
        }

        /// <summary>
        /// A blank order in the same mode, ready for the next document.
        /// </summary>
        public void Limpiar()
        {
            foreach (var propiedad in typeof(Entidades.OrdenProduccion).GetProperties())
                if (propiedad.CanWrite && !propiedad.GetGetMethod().IsVirtual)
                    propiedad.SetValue(this, propiedad.PropertyType == typeof(string) ? "" : Activator.CreateInstance(propiedad.PropertyType));
            Formula = false;
            FormulaOrdenProduccion = new Entidades.FormulaOrdenProduccion();
            BodegaMateriaPrimaId = 0;
            MotivoMovimientoInventarioMateriaPrimaId = 0;
            FechaMateriaPrima = default(System.DateTime);
            ModificarEgresosMateriaPrima = true;
            Tercero = new Entidades.Tercero();
            Producto = new Entidades.Producto();
        }

        /// <summary>
        /// Loads the order of this establishment with that series and number, with its client,
        /// product and formula.
        /// </summary>
        public void Buscar(string serie, int numero)
        {
            try
            {
                Entidades.OrdenProduccion orden = Ixmezo.Datos.Async.Produccion.OrdenesProduccion.Get().ConsultarPorNumero(Entorno.Variables.Establecimiento.EstablecimientoId, serie, numero).FirstOrDefault();
                Limpiar();
                if (orden == null)
                    return;
                Copiar(orden);
                Tercero = Ixmezo.Datos.Sistema.Terceros.Get().Consultar(TerceroId).FirstOrDefault() ?? new Entidades.Tercero();
                Producto = Ixmezo.Datos.Sistema.Productos.Get().Consultar(ProductoId).FirstOrDefault() ?? new Entidades.Producto();
                Entidades.FormulaOrdenProduccion formula = Ixmezo.Datos.Produccion.FormulaOrdenProduccionPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(OrdenProduccionId).FirstOrDefault();
                Formula = formula != null;
                FormulaOrdenProduccion = formula ?? new Entidades.FormulaOrdenProduccion();
                FechaMateriaPrima = FechaEmision;
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        private void Copiar(Entidades.OrdenProduccion orden)
        {
            foreach (var propiedad in typeof(Entidades.OrdenProduccion).GetProperties())
            {
                if (propiedad.CanWrite && !propiedad.GetGetMethod().IsVirtual)
                    propiedad.SetValue(this, propiedad.GetValue(orden));
            }
        }

        public OrdenProduccion(int ordenProduccionId)
        {
            try
            {
                Entidades.OrdenProduccion orden = Ixmezo.Datos.Produccion.OrdenesProduccion.Get().Consultar(ordenProduccionId).FirstOrDefault();
                if (orden == null)
                    throw new NegocioException("Orden de producción no existe.");

                Copiar(orden);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The direct materials are the issues linked to the order that are not annulled; with the
        /// shares of direct labour and indirect costs given to it they make its total, shared by the
        /// units produced.
        /// </summary>
        public void ProcesarCostos()
        {
            try
            {
                TotalManoObraDirecta = Ixmezo.Datos.Async.Produccion.DetalleManoObraDirectaOrdenProduccion.Get().ConsultarPorOrden(OrdenProduccionId).Sum(d => d.Monto);
                TotalCostosIndirectos = Ixmezo.Datos.Produccion.DetalleCostoIndirectoOrdenProduccion.Get().ConsultarPorOrden(OrdenProduccionId).Sum(d => d.Monto);
                TotalMaterialesDirectos = Ixmezo.Datos.Async.Inventario.OtrosEgresosPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(OrdenProduccionId)
                    .Where(e => e.EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO).Sum(e => e.Total);
                Total = TotalMaterialesDirectos + TotalManoObraDirecta + TotalCostosIndirectos;
                CostoUnitario = CantidadProducidas > 0 ? Math.Round(Total / CantidadProducidas, 8, MidpointRounding.AwayFromZero) : 0;
                Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarCostos(OrdenProduccionId, TotalMaterialesDirectos, TotalManoObraDirecta, TotalCostosIndirectos,
                    Cantidad, CantidadProducidas, CostoUnitario, Total);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Closes the order on that date.
        /// </summary>
        public void Cerrar(System.DateTime fechaCierre)
        {
            try
            {
                FechaCierre = fechaCierre;
                Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarFechaCierre(OrdenProduccionId, fechaCierre);
                Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarEstado(OrdenProduccionId, (int)Entorno.Constantes.ESTADO_DOCUMENTO.CERRADO);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// Settles the order: the quantity produced is valued at its unit cost and enters the
        /// order's warehouse on that date in a receipt tied to the order, which replaces the
        /// receipts of an earlier settlement.
        /// </summary>
        public void LiquidarOrden(System.DateTime fechaLiquidacion, decimal cantidadProducidas)
        {
            try
            {
                CantidadProducidas = cantidadProducidas;
                FechaLiquidacion = fechaLiquidacion;
                ProcesarCostos();
                foreach (Entidades.OtrosIngresos anterior in Ixmezo.Datos.Async.Inventario.OtrosIngresosPorOrdenProduccion.Get().ConsultarPorOrdenProduccion(OrdenProduccionId))
                    if (anterior.EstadoDocumentoId != (int)Entorno.Constantes.ESTADO_DOCUMENTO.ANULADO)
                        Inventario.OtrosIngresos.Get().Anular(anterior.OtrosIngresosId, "Liquidación de la orden de producción " + Serie + "-" + Numero);

                Entidades.Producto p = Ixmezo.Datos.Sistema.Productos.Get().Consultar(ProductoId)[0];
                var ingreso = new Inventario.OtroIngreso(Sistema.Modo.Agregar);
                ingreso.AsignarPuntoEmision(PuntoEmisionId);
                ingreso.AsignarTercero(TerceroId);
                ingreso.AsignarProducto(0, fechaLiquidacion, BodegaId, new Ixmezo.Clases.Productos { ProductoId = p.ProductoId, Codigo = p.Codigo, Nombre = p.Nombre,
                    Genero = p.Genero, UnidadMedidaId = p.UnidadMedidaId, GestionarSeries = p.GestionarSeries, GestionarStockGlobal = p.GestionarStockGlobal,
                    CostoPredeterminado = p.CostoPredeterminado, UnidadesBulto = p.UnidadesBulto });
                ingreso.AsignarCantidad(0, cantidadProducidas);
                ingreso.AsignarCostoUnitario(0, CostoUnitario);
                ingreso.AsignarMotivoMovimientoInventario(Entorno.Variables.Parametros.Motivo_Movimiento_Inventario_Producto_Proceso);
                ingreso.AsignarBodega(BodegaId);
                ingreso.AsignarBodegaOrigen(BodegaId);
                ingreso.AsignarFechaEmision(fechaLiquidacion);
                ingreso.AsignarConcepto("PRODUCCION DE LA ORDEN DE PRODUCCION " + Serie + "-" + Numero);
                ingreso.AsignarNotas(Lote);
                ingreso.AsignarExisteOrdenProduccion(true);
                ingreso.AsignarOrdenProduccion(OrdenProduccionId);
                ingreso.Procesar();
                Inventario.OtrosIngresos.Get().Guardar(ingreso);

                Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarFechaLiquidacion(OrdenProduccionId, fechaLiquidacion);
                Ixmezo.Datos.Produccion.OrdenesProduccion.Get().ModificarEstado(OrdenProduccionId, (int)Entorno.Constantes.ESTADO_DOCUMENTO.LIQUIDADO);
            }
            catch (Exception ex)
            {
                throw new NegocioException(ex.Message);
            }
        }

        /// <summary>
        /// The problems that would stop the order from being saved, one message each: the product
        /// it makes, the warehouse and the quantity to produce.
        /// </summary>
        public System.Collections.Generic.List<string> Verificar()
        {
            System.Collections.Generic.List<string> errores = new System.Collections.Generic.List<string>();
            if (ProductoId <= 0) errores.Add("Seleccione el producto a producir.");
            if (BodegaId <= 0) errores.Add("Seleccione una bodega.");
            if (Cantidad <= 0) errores.Add("Ingrese la cantidad a producir.");
            return errores;
        }
    }
}
