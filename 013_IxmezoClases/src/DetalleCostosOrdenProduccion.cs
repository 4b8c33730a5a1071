/*
 * Holds one day's production and cost figures for a lot, with no methods. The row has counts, cost
 * totals, a block of production quantities and percentages, and an amortization block. Every
 * figure is stored as assigned; no total or unit cost is derived inside the class.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
	public class DetalleCostosOrdenProduccion
	{
		public int Numero { get; set; }
		public int EtapaActivoBiologicoId { get; set; }
		public DateTime FechaEmision { get; set; }
		public string NombreProducto { get; set; }
		public string NombreCliente { get; set; }
		public int NumeroDia { get; set; }
		public int NumeroSemana { get; set; }
		public string Lote { get; set; }
		public DateTime Fecha{ get; set; }
		/// <summary>
		/// These three counts are int, so dividing two of them truncates. For example, 3 / 40 gives
		/// 0, while (decimal)3 / 40 gives 0.075.
		/// </summary>
		public int PerdidasPorMuerteActivoBiologico { get; set; }
		public int OtrosEgresosActivoBiologico { get; set; }
		public int CantidadActivoBiologico { get; set; }
		/// <summary>
		/// Percentage fields hold whatever scale the caller uses; nothing here fixes them to 0–100
		/// or 0–1.
		/// </summary>
		public decimal PorcentajeMortalidadActivoBiologico { get; set; }
		public decimal CostoMortalidadActivoBiologico { get; set; }
		public decimal TotalCostosMateriaPrima { get; set; }
		public decimal TotalCostosIndirectos { get; set; }
		/// <summary>
		/// TotalCostoDiario, CostoUnitarioActivoBiologico and CostoAcumulado are not summed from
		/// the cost fields above. Each one stays zero until assigned.
		/// </summary>
		public decimal TotalCostoDiario { get; set; }
		public decimal CostoUnitarioActivoBiologico { get; set; }
		public decimal CostoAcumulado { get; set; }

		/// <summary>
		/// The nine DetalleProduccion decimals are filled independently. For example, CantidadNeta
		/// is not Bruta minus Defectuosas unless the caller makes it so.
		/// </summary>
		public decimal DetalleProduccionCantidad { get; set; }
		public decimal DetalleProduccionCantidadBruta { get; set; }
		public decimal DetalleProduccionCantidadDefectuosas { get; set; }
		public decimal DetalleProduccionCantidadNeta { get; set; }
		public decimal DetalleProduccionCantidadNetaPorActivoBiologico { get; set; }
		public decimal DetalleProduccionPorcentajeCantidadNeta { get; set; }
		public decimal DetalleProduccionPorcentajeCantidadNetaEstandar { get; set; }
		public decimal DetalleProduccionPorcentajeCantidadDefectuosas { get; set; }
		public decimal DetalleProduccionDiferenciaPorcentajeCantidadNeta { get; set; }

		/// <summary>
		/// The amortization figures are likewise stored values, defaulting to zero.
		/// </summary>
		public decimal ValorAmortizacion{ get; set; }
		public decimal CantidadInicialDesarrollo { get; set; }
		public decimal CostoUnitarioInicialDesarrollo { get; set; }
		public decimal CostoAmortizacionLineaRecta { get; set; }
		public decimal CostoAmortizacionAcumulada { get; set; }
		public decimal CostoUnitarioProductoTerminado { get; set; }

	}
}
