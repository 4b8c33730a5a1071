/*
 * Describes one production order row: order and product keys, dates through liquidation, series
 * and lot, quantities measured against the formula, direct cost totals, a set of biological-asset
 * figures, and a selection flag. All members are auto-properties, and no total is calculated
 * inside the class.
 */
using Ixmezo.Entidades;
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesOrdenesProduccion
    {
        public int OrdenProduccionId { get; set; }

        public int EstadoDocumentoId { get; set; }

        public int ProductoId { get; set; }

        public DateTime Fecha { get; set; }

        public DateTime FechaEmision { get; set; }

        /// <summary>
        /// FechaCierre and FechaLiquidacion are non-nullable, so when left unassigned they hold
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaCierre { get; set; }

        public DateTime FechaLiquidacion { get; set; }


        public string Serie { get; set; }

        public int Numero { get; set; }

        public string SerieNumero { get; set; }

        public string CodigoProducto { get; set; }

        public string NombreProducto { get; set; }

        public string IdentificacionTercero { get; set; }

        public string NombreTercero { get; set; }

        public string NombreEstadoDocumento { get; set; }

        public string NombreTipoOrdenProduccion { get; set; }

        public string NombreFormulaOrdenProduccion { get; set; }

        public string Lote { get; set; }

        public decimal Cantidad { get; set; }

        public decimal CantidadProducidas { get; set; }

        public decimal CantidadFormula { get; set; }

        public decimal BatchesFormula { get; set; }

        public decimal CostoUnitario { get; set; }

        public decimal CostoUnitarioCompra { get; set; }

        public decimal TotalMaterialesDirectos { get; set; }

        public decimal TotalManoObraDirecta { get; set; }

        public decimal TotalCostosIndirectos { get; set; }

        /// <summary>
        /// Total, Costo and _Total are three separate decimals. None is derived from the others or
        /// from the material, labour and indirect totals above.
        /// </summary>
        public decimal Total { get; set; }

        public decimal Costo { get; set; }

        public decimal _Total { get; set; }

        /// <summary>
        /// Biological-asset members are independent values, and the class keeps no link between the
        /// quantity, unit cost and total.
        /// </summary>
        public decimal CantidadActivoBiologico { get; set; }

        public decimal CostoUnitarioActivoBiologico { get; set; }

        public decimal TotalCostoActivoBiologico { get; set; }

        public decimal CostoDescarteActivoBiologico { get; set; }

        public decimal ValorAmortizacionActivoBiologico { get; set; }

        public int DiasEtapaActivoBiologico { get; set; }

        public int DiaInicioEtapaActivoBiologico { get; set; }

        public string EtapaActivoBiologico { get; set; }

        public string NombreActivoBiologico { get; set; }

        public string NombreRazaActivoBiologico { get; set; }

        public bool Seleccionado { get; set; }

    }
}
