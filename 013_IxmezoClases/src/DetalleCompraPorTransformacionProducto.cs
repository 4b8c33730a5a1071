/*
 * Presents a purchase detail tied to a product transformation as a selectable row, showing the
 * document, party and product by code and name next to their ids.
 */
using System;

namespace Ixmezo.Clases
{
    public class DetalleCompraPorTransformacionProducto
    {
        public int DetalleCompra_TransformacionProductoId { get; set; }
        public int DetalleCompraId { get; set; }
        public int CompraId { get; set; }
        public int DocumentoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string SerieNumero { get; set; }
        public string SerieNumeroReferencia { get; set; }
        public int ProductoId { get; set; }
        public string IdentificacionTercero { get; set; }
        public string NombreTercero { get; set; }
        public string NombreDocumento { get; set; }
        public string CodigoProducto { get; set; }
        public string NombreProducto { get; set; }
        public decimal Cantidad { get; set; }
        public decimal CostoUnitario { get; set; }
        /// <summary>
        /// Stored, not computed: 3 units at 2.50 give 7.50 here only if the caller assigns it.
        /// </summary>
        public decimal Total { get; set; }
        public bool Seleccionado { get; set; }
    }
}
