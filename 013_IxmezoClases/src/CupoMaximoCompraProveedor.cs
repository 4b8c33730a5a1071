/*
 * Holds one flat record of purchase-limit figures keyed by several int ids, with no methods or
 * logic. The monthly data comes in six blocks of twelve month-named decimals: plain,
 * underscore-prefixed, Compra, _Compra, Diferencia and _Diferencia. Four of these blocks also
 * carry a closing DiferenciaCupo-style field. Nothing computes a Diferencia value from the other
 * blocks, and no property ties a month to its underscore twin. Any code filling the object must
 * therefore set each value itself.
 */
using System;

namespace Ixmezo.Clases
{
	public class CupoMaximoCompraProveedor
	{
		public int TerceroId { get; set; }
		public int TerceroProveedorId { get; set; }
		public int Cupo_TerceroProveedor_GrupoTerceroId { get; set; }
		public int Cupo_TerceroProveedorId { get; set; }
		public int EjercicioContableId { get; set; }
		public string CodigoTercero { get; set; }
		public string IdentificacionTercero { get; set; }
		public string NombreTercero { get; set; }
		public string DireccionTercero { get; set; }
		public string TelefonosTercero { get; set; }
		/// <summary>
		/// _CupoMaximoCompra and _CupoDisponible sit beside their unprefixed twins as separate
		/// stored decimals, and setting one never updates the other.
		/// </summary>
		public decimal _CupoMaximoCompra { get; set; }
		public decimal CupoMaximoCompra { get; set; }
		public decimal _CupoDisponible { get; set; }
		public decimal CupoDisponible { get; set; }
		/// <summary>
		/// CupoComprado is not derived here from CupoMaximoCompra and CupoDisponible, because all
		/// three are set independently. For example, 1000 and 400 do not make this 600 unless a
		/// caller assigns it.
		/// </summary>
		public decimal CupoComprado { get; set; }
		public decimal Enero { get; set; }
		public decimal Febrero { get; set; }
		public decimal Marzo { get; set; }
		public decimal Abril { get; set; }
		public decimal Mayo { get; set; }
		public decimal Junio { get; set; }
		public decimal Julio { get; set; }
		public decimal Agosto { get; set; }
		public decimal Septiembre { get; set; }
		public decimal Octubre { get; set; }
		public decimal Noviembre { get; set; }
		public decimal Diciembre { get; set; }
		/// <summary>
		/// DiferenciaCupo closes the plain month block. The underscore block that follows has no
		/// field right after it, and its match is _DiferenciaCupo at the very end.
		/// </summary>
		public decimal DiferenciaCupo { get; set; }
		public decimal _Enero { get; set; }
		public decimal _Febrero { get; set; }
		public decimal _Marzo { get; set; }
		public decimal _Abril { get; set; }
		public decimal _Mayo { get; set; }
		public decimal _Junio { get; set; }
		public decimal _Julio { get; set; }
		public decimal _Agosto { get; set; }
		public decimal _Septiembre { get; set; }
		public decimal _Octubre { get; set; }
		public decimal _Noviembre { get; set; }
		public decimal _Diciembre { get; set; }
		public decimal CompraEnero { get; set; }
		public decimal CompraFebrero { get; set; }
		public decimal CompraMarzo { get; set; }
		public decimal CompraAbril { get; set; }
		public decimal CompraMayo { get; set; }
		public decimal CompraJunio { get; set; }
		public decimal CompraJulio { get; set; }
		public decimal CompraAgosto { get; set; }
		public decimal CompraSeptiembre { get; set; }
		public decimal CompraOctubre { get; set; }
		public decimal CompraNoviembre { get; set; }
		public decimal CompraDiciembre { get; set; }
		/// <summary>
		/// CompraDiferenciaCupo closes the Compra block, while the _Compra block below has no
		/// closing field.
		/// </summary>
		public decimal CompraDiferenciaCupo { get; set; }
		public decimal _CompraEnero { get; set; }
		public decimal _CompraFebrero { get; set; }
		public decimal _CompraMarzo { get; set; }
		public decimal _CompraAbril { get; set; }
		public decimal _CompraMayo { get; set; }
		public decimal _CompraJunio { get; set; }
		public decimal _CompraJulio { get; set; }
		public decimal _CompraAgosto { get; set; }
		public decimal _CompraSeptiembre { get; set; }
		public decimal _CompraOctubre { get; set; }
		public decimal _CompraNoviembre { get; set; }
		public decimal _CompraDiciembre { get; set; }
		/// <summary>
		/// The Diferencia months are stored rather than calculated from the Compra or plain months.
		/// They read zero unless the filling code sets them.
		/// </summary>
		public decimal DiferenciaEnero { get; set; }
		public decimal DiferenciaFebrero { get; set; }
		public decimal DiferenciaMarzo { get; set; }
		public decimal DiferenciaAbril { get; set; }
		public decimal DiferenciaMayo { get; set; }
		public decimal DiferenciaJunio { get; set; }
		public decimal DiferenciaJulio { get; set; }
		public decimal DiferenciaAgosto { get; set; }
		public decimal DiferenciaSeptiembre { get; set; }
		public decimal DiferenciaOctubre { get; set; }
		public decimal DiferenciaNoviembre { get; set; }
		public decimal DiferenciaDiciembre { get; set; }
		public decimal DiferenciaDiferenciaCupo { get; set; }
		public decimal _DiferenciaEnero { get; set; }
		public decimal _DiferenciaFebrero { get; set; }
		public decimal _DiferenciaMarzo { get; set; }
		public decimal _DiferenciaAbril { get; set; }
		public decimal _DiferenciaMayo { get; set; }
		public decimal _DiferenciaJunio { get; set; }
		public decimal _DiferenciaJulio { get; set; }
		public decimal _DiferenciaAgosto { get; set; }
		public decimal _DiferenciaSeptiembre { get; set; }
		public decimal _DiferenciaOctubre { get; set; }
		public decimal _DiferenciaNoviembre { get; set; }
		public decimal _DiferenciaDiciembre { get; set; }
		/// <summary>
		/// _DiferenciaCupo follows the _Diferencia months rather than the underscore month block it
		/// is named after.
		/// </summary>
		public decimal _DiferenciaCupo { get; set; }
		/// <summary>
		/// Nothing checks that FechaDesde precedes FechaHasta, and both read DateTime.MinValue when
		/// unset.
		/// </summary>
		public DateTime FechaDesde { get; set; }
		public DateTime FechaHasta { get; set; }
	}
}
