/*
 * Holds a provider's purchase quota for one EjercicioContableId as plain settable properties with
 * no logic. The properties come in parallel families of twelve months each: plain amounts, Compra
 * amounts and Diferencia amounts, and each family has underscore-prefixed twins for the months.
 * Nothing is derived inside the class, so code that shows or saves one value must fill the related
 * ones itself.
 */
namespace Ixmezo.Clases
{
    using System;

    public class CuposMaximoCompraProveedor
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
		/// Each underscore-prefixed property is its own auto-property; writing CupoMaximoCompra
		/// does not change _CupoMaximoCompra or the reverse, and the same holds for _CupoDisponible
		/// and CupoDisponible.
		/// </summary>
		public decimal _CupoMaximoCompra { get; set; }
		public decimal CupoMaximoCompra { get; set; }
		public decimal _CupoDisponible { get; set; }
        public decimal CupoDisponible { get; set; }
        /// <summary>
        /// No relation among CupoMaximoCompra, CupoComprado and CupoDisponible is kept here; each
        /// holds whatever was assigned.
        /// </summary>
        public decimal CupoComprado { get; set; }
        /// <summary>
        /// Enero through Diciembre hold one amount per calendar month; nothing sums them into
        /// CupoMaximoCompra or checks them against it, and DiferenciaCupo after them is an ordinary
        /// stored value.
        /// </summary>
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
        public decimal DiferenciaCupo { get; set; }
		/// <summary>
		/// The _Enero to _Diciembre twins share only their naming with the plain months; they start
		/// at zero and change only when assigned.
		/// </summary>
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
		/// <summary>
		/// The Compra family repeats the twelve months plus CompraDiferenciaCupo; its underscore
		/// twins follow but, unlike the plain family, include no _CompraDiferenciaCupo member.
		/// </summary>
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
		/// Diferencia values have no link to the matching plain and Compra months, so a month's
		/// difference is whatever the caller stored.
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
		/// _DiferenciaCupo stands alone and is independent of DiferenciaCupo and
		/// DiferenciaDiferenciaCupo.
		/// </summary>
		public decimal _DiferenciaCupo { get; set; }
        /// <summary>
        /// FechaDesde and FechaHasta are not validated, so FechaDesde may fall after FechaHasta;
        /// both are DateTime.MinValue when unset.
        /// </summary>
        public DateTime FechaDesde { get; set; }
        public DateTime FechaHasta { get; set; }
    }
}
