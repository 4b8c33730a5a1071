/*
 * Declares eight classes made only of public auto-properties, covering production orders, their
 * formulas, cost lines and cocoa-order purchase amounts. None of them has a constructor,
 * validation or logic, so each instance starts with default values (0, null or DateTime.MinValue)
 * until a caller sets them. The classes call nothing and share no state. No property is derived
 * from another, so whatever fills an instance decides whether its totals, dates and ids agree.
 * DatosAdicionalesOrdenProduccion, FormulaOrdenProduccion and OrdenProduccion repeat the same six
 * nutrient fields with the same names and types, so rows of any of the three can carry that block
 * alike.
 */
using System;

namespace Ixmezo.Reportes.Clases.Produccion
{
    // ------------------------------------------
    // Orden Produccion
    // ------------------------------------------
    public class DatosAdicionalesOrdenProduccion
    {
        /// <summary>
        /// The four int ids default to 0 when left unset, so this class alone cannot tell a 0 id
        /// apart from one that was never assigned.
        /// </summary>
        public int ParametroNutriente_ProductoId { get; set; }

        public int DetalleCompraId { get; set; }

        public int DetalleVentaId { get; set; }

        public int ProductoId { get; set; }

        /// <summary>
        /// Every Compra* field, including the quantity and both dates, is a string. Sorting or
        /// comparing them works on characters, not on numbers or dates: "10" sorts before "9".
        /// </summary>
        public string CompraProductoCodigo { get; set; }
        public string CompraProductoNombre { get; set; }
        public string CompraProductoNormaInen { get; set; }
        public string CompraProductoCantidad { get; set; }
        public string CompraLote { get; set; }
        public string CompraFechaCaducidad { get; set; }
        public string CompraFechaElaboracion { get; set; }

        public string CompraSerieNumero { get; set; }
        public string CompraSerieNumeroRefererencia { get; set; }

        public string VentaSerieNumero { get; set; }
        public string VentaProductoCodigo { get; set; }
        public string VentaProductoNombre { get; set; }
        public string VentaProductoCantidad { get; set; }

        public string ParametroNutrienteCodigo { get; set; }
        public string ParametroNutrienteNombre { get; set; }
        /// <summary>
        /// Maximo, Minimo and Valor are strings, so a value must be parsed to a number before it
        /// can be checked against its range, and nothing here checks that Minimo is below Maximo.
        /// </summary>
        public string ParametroNutrienteMaximo { get; set; }
        public string ParametroNutrienteMinimo { get; set; }
        public string ParametroNutrienteValor { get; set; }

        public string OrdenProduccionSerieNumero { get; set; }

        public string OrdenProduccionLote { get; set; }
        public string OrdenProduccionTercero { get; set; }

        public string CodigoNutriente { get; set; }
        public string NombreNutriente { get; set; }
        public int DetalleNutrienteFormulaOrdenProduccionId { get; set; }

        /// <summary>
        /// Unlike the string nutrient parameter fields above, these three analysis fields are
        /// decimals, and TipoAnalisisComercial is numeric rather than text.
        /// </summary>
        public decimal AnalisisIndustrial { get; set; }
        public decimal AnalisisComercial { get; set; }
        public decimal TipoAnalisisComercial { get; set; }
    }

    public class rptOrdenesProduccionCacao
    {
        public int OrdenProduccionId { get; set; }

        /// <summary>
        /// FechaDesde and FechaHasta sit on every row next to the order's own emission date.
        /// Nothing checks that FechaDesde comes first or that OrdenProduccionFechaEmision falls
        /// between them.
        /// </summary>
        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        public DateTime OrdenProduccionFechaEmision { get; set; }

        public string OrdenProduccionNumero { get; set; }

        public string OrdenProduccionLote { get; set; }

        /// <summary>
        /// The detail amounts and the purchase header amounts are independent decimals.
        /// OrdenProduccionCompraTotal is not computed from the subtotal, discount and miscellaneous
        /// values.
        /// </summary>
        public decimal OrdenProduccionDetalleCompraCantidad { get; set; }

        public decimal OrdenProduccionDetalleCompraCantidadOptima { get; set; }

        public decimal OrdenProduccionDetalleCompraTotal { get; set; }

        public decimal OrdenProduccionCompraSubtotal { get; set; }

        public decimal OrdenProduccionCompraDescuento { get; set; }

        public decimal OrdenProduccionCompraMiscelaneos { get; set; }

        public decimal OrdenProduccionCompraTotal { get; set; }

    }

    public class FormulasOrdenProduccion
    {
        /// <summary>
        /// Here Cantidad, Factor and Total are decimals and both dates are DateTime.
        /// FormulaOrdenProduccion below uses other types for several of these same names.
        /// </summary>
        public int FormulaOrdenProduccionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public DateTime FechaCreacion { get; set; }
        public DateTime FechaRevision { get; set; }
        public string TipoFormulaOrdenProduccionNombre { get; set; }
        public string UnidadMedidaNombre { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Factor { get; set; }
        public decimal Total { get; set; }
    }

    public class FormulaOrdenProduccion
    {
        public int FormulaOrdenProduccionId { get; set; }

        public int DetalleFormulaOrdenProduccionId { get; set; }

        public string TipoFormulaOrdenProduccionNombre { get; set; }

        public string UnidadMedidaNombre { get; set; }

        /// <summary>
        /// Total and Codigo are int in this class, while FormulasOrdenProduccion keeps Total as
        /// decimal and Codigo as string. A fractional total copied in needs an explicit cast that
        /// truncates it: 12.75m becomes 12.
        /// </summary>
        public int Total { get; set; }

        public int Codigo { get; set; }

        public string Nombre { get; set; }

        public DateTime FechaCreacion { get; set; }

        /// <summary>
        /// FechaRevision is a string here but a DateTime in FormulasOrdenProduccion, while
        /// FechaCreacion is DateTime in both.
        /// </summary>
        public string FechaRevision { get; set; }

        public decimal Cantidad { get; set; }

        /// <summary>
        /// Factor is int here, unlike the decimal Factor in FormulasOrdenProduccion, so fractional
        /// factors cannot be stored.
        /// </summary>
        public int Factor { get; set; }
        public string ProductoCodigo { get; set; }
        public string ProductoNombre { get; set; }
        /// <summary>
        /// The header fields and these Detalle* fields share one flat class with no collection, so
        /// an instance holds a single detail's quantity and percentage next to its formula's header
        /// values.
        /// </summary>
        public decimal DetalleFormulaOrdenProduccionCantidad { get; set; }
        public decimal DetalleFormulaOrdenProduccionPorcentaje { get; set; }

        public string CodigoNutriente { get; set; }
        public string NombreNutriente { get; set; }
        public int DetalleNutrienteFormulaOrdenProduccionId { get; set; }

        public decimal AnalisisIndustrial { get; set; }
        public decimal AnalisisComercial { get; set; }
        public decimal TipoAnalisisComercial { get; set; }

    }

    public class EgresosPooFecha
    {
        public int OrdenProduccionId { get; set; }

        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        /// <summary>
        /// ProductoCantidad and ProductoCostoUnitario below are strings, so a line total cannot be
        /// computed from them without parsing them first.
        /// </summary>
        public string OrdenProduccionNumero { get; set; }

        public string OrdenProduccionLote { get; set; }

        public string ClaseProductoNombre { get; set; }

        public string ProductoNombre { get; set; }

        public string ProductoCantidad { get; set; }

        public string ProductoCostoUnitario { get; set; }
    }

    public class DetalleCostosOrdenProduccion
    {
        public int Numero { get; set; }//1
        public DateTime FechaEmision { get; set; }//5
        public string NombreProducto { get; set; }//4
        public string NombreCliente { get; set; }//2
        public string Lote { get; set; }//3
        public int NumeroDia { get; set; }//6
        public int NumeroSemana { get; set; }//7
        public DateTime Fecha { get; set; }//8
        /// <summary>
        /// The counts are int while the percentage and costs are decimal. A percentage built from
        /// two of the ints needs a decimal operand to keep its fraction: 3 / 200 gives 0 in int
        /// arithmetic, but 3m / 200 gives 0.015.
        /// </summary>
        public int PerdidasPorMuerteActivoBiologico { get; set; }//9
        public int OtrosEgresosActivoBiologico { get; set; }//10
        public int CantidadActivoBiologico { get; set; }//11
        public decimal PorcentajeMortalidadActivoBiologico { get; set; }//12
        public decimal CostoMortalidadActivoBiologico { get; set; }//13
        public decimal TotalCostosMateriaPrima { get; set; }//14
        public decimal TotalCostosIndirectos { get; set; }//15
        public decimal TotalCostoDiario { get; set; }//16
        public decimal CostoUnitarioActivoBiologico { get; set; }//17
        /// <summary>
        /// TotalCostoAmortizacionActivoBiologico is a string while every other cost here is
        /// decimal. CostoAcumulado is stored as given, with no tie to TotalCostoDiario.
        /// </summary>
        public string TotalCostoAmortizacionActivoBiologico { get; set; }//18
        public decimal CostoAcumulado { get; set; }

    }

    public class OrdenesProduccion
    {
        public int OrdenProduccionId { get; set; }

        public DateTime FechaEmision { get; set; }

        /// <summary>
        /// FechaCierre and FechaLiquidacion are non-nullable DateTime, so an order with either date
        /// unset reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaCierre { get; set; }
        public DateTime FechaLiquidacion { get; set; }

        public DateTime FechaDesde { get; set; }

        public DateTime FechaHasta { get; set; }

        public string Numero { get; set; }

        /// <summary>
        /// CostoUnitario is stored rather than computed from Total and a quantity. Cantidad,
        /// CantidadFormula, CantidadProducidas and BatchesFormula are independent decimals.
        /// </summary>
        public decimal CostoUnitario { get; set; }

        public decimal Cantidad { get; set; }

        public decimal CantidadFormula { get; set; }

        public decimal CantidadProducidas { get; set; }

        public decimal BatchesFormula { get; set; }

        public decimal Total { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string CodigoProducto { get; set; }

        public string NombreProducto { get; set; }

        public string NombreEstadoDocumento { get; set; }

        /// <summary>
        /// NombreTipoOrdenProduccion is declared string, so the report receives the type
        /// name.
        /// </summary>
        public string NombreTipoOrdenProduccion { get; set; }

        /// <summary>
        /// The three cost totals are kept apart from Total, and nothing here keeps their sum equal
        /// to it.
        /// </summary>
        public decimal TotalMaterialesDirectos { get; set; }

        public decimal TotalManoObraDirecta { get; set; }

        public decimal TotalCostosIndirectos { get; set; }

        public string Lote { get; set; }
    }

    public class OrdenProduccion
    {
        //Datos Principales
        public int OrdenProduccionId { get; set; }
        public DateTime FechaEmision { get; set; }
        /// <summary>
        /// FechaCierre, FechaElaboracion, FechaRevisionFormula and FechaCaducidadProducto are
        /// non-nullable, so any that is unset reads DateTime.MinValue.
        /// </summary>
        public DateTime FechaCierre { get; set; }

        public DateTime FechaElaboracion { get; set; }

        public DateTime FechaRevisionFormula { get; set; }

        public DateTime FechaCaducidadProducto { get; set; }


        public string Numero { get; set; }

        // Cabecera Maestro Orden Produccion
        public string NombreEstablecimiento { get; set; }
        public string NombreTercero { get; set; }
        public string CodigoFormula { get; set; }
        public string NombreFormula { get; set; }
        public string Lote { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public string NumeroRegistroProducto { get; set; }
        public string NombreBodega { get; set; }
        public string NombreUnidadMedida { get; set; }
        public string Especificaciones { get; set; }



        // Costos Totales
        public decimal TotalMaterialesDirectos { get; set; }
        public decimal TotalManoObraDirecta { get; set; }
        public decimal TotalCostosIndirectos { get; set; }

        // Costos Unitarios
        public decimal Cantidad { get; set; }
        /// <summary>
        /// CantidadFormula, BatchesFormula and CostoUnitario are stored values, and no property
        /// derives one from the others or from Total.
        /// </summary>
        public decimal CantidadFormula { get; set; }
        public decimal BatchesFormula { get; set; }
        public decimal CostoUnitario { get; set; }


        public decimal Total { get; set; }


        // Detalle Otros Egresos
        public int DetalleOtrosEgresosId { get; set; }


        // Detalle Materiales Directos
        public DateTime DetalleMaterialesDirectosFechaEmision { get; set; }
        /// <summary>
        /// A line's quantity, percentage and cost sit in the same instance as the
        /// DetalleMaterialesDirectosTotal* values, and nothing here recomputes those totals from
        /// the lines.
        /// </summary>
        public string DetalleMaterialesDirectosCodigoProveedorProducto { get; set; }
        public string DetalleMaterialesDirectosCodigoProducto { get; set; }
        public string DetalleMaterialesDirectosNombreProducto { get; set; }
        public decimal DetalleMaterialesDirectosCantidad { get; set; }
        public decimal DetalleMaterialesDirectosPorcentajeFormula { get; set; }
        public decimal DetalleMaterialesDirectosCantidadFormula { get; set; }
        public decimal DetalleMaterialesDirectosTotalCantidad { get; set; }
        public decimal DetalleMaterialesDirectosTotalPorcentajeFormula { get; set; }
        public decimal DetalleMaterialesDirectosTotalCantidadFormula { get; set; }
        public decimal DetalleMaterialesDirectosCostoUnitario { get; set; }
        public decimal DetalleMaterialesDirectosTotal { get; set; }



        // Detalle Mano obra Directa
        public int DetalleManoObraDirectaOrdenProduccionId { get; set; }
        public DateTime DetalleManoObraDirectaFechaEmision { get; set; }

        public string DetalleManoObraDirectaNumeroComprobanteDiario { get; set; }
        public string DetalleManoObraDirectaNombreTipoComprobanteDiario { get; set; }
        public string DetalleManoObraDirectaConceptoComprobanteDiario { get; set; }
        public string DetalleManoObraDirectaReferenciaComprobanteDiario { get; set; }

        /// <summary>
        /// MontoComprobanteDiario and Monto are independent decimals. The indirect-cost block below
        /// has the same pair and the same field types.
        /// </summary>
        public decimal DetalleManoObraDirectaMontoComprobanteDiario { get; set; }

        public decimal DetalleManoObraDirectaMonto { get; set; }


        // Detalle Costo Indirecto
        public int DetalleCostoIndirectoOrdenProduccionId { get; set; }
        public DateTime DetalleCostoIndirectoFechaEmision { get; set; }

        public string DetalleCostoIndirectoNumeroComprobanteDiario { get; set; }
        public string DetalleCostoIndirectoNombreTipoComprobanteDiario { get; set; }
        public string DetalleCostoIndirectoConceptoComprobanteDiario { get; set; }
        public string DetalleCostoIndirectoReferenciaComprobanteDiario { get; set; }

        public decimal DetalleCostoIndirectoMontoComprobanteDiario { get; set; }

        public decimal DetalleCostoIndirectoMonto { get; set; }

        // ------------------------------------------
        // BENEFICIO CACAO -- Parametro Bromatologico
        // ------------------------------------------

        public string CodigoNutriente { get; set; }
        public string NombreNutriente { get; set; }
        public int DetalleNutrienteFormulaOrdenProduccionId { get; set; }

        public decimal AnalisisIndustrial { get; set; }
        public decimal AnalisisComercial { get; set; }
        public decimal TipoAnalisisComercial { get; set; }


    }
}
