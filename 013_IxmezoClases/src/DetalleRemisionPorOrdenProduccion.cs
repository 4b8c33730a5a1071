/*
 * Holds one DetalleRemisionPorOrdenProduccion row, which DetalleVentaDespacho keeps in a list; it
 * ties an orden de produccion to remision, venta and despacho ids, with their dates, series and
 * quantities.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleRemisionPorOrdenProduccion
    {
        public Int32 OrdenProduccionId { get; set; }
        public Int32 RemisionId { get; set; }
        public Int32 VentaId { get; set; }
        public Int32 DespachoId { get; set; }
        public Int32 DetalleRemisionId { get; set; }
        public Decimal Cantidad { get; set; }
        /// <summary>
        /// The four dates default to DateTime.MinValue until set, so an unset date cannot be told
        /// apart from that value.
        /// </summary>
        public DateTime OrdenProduccionFechaEmision { get; set; }
        public DateTime RemisionFechaEmision { get; set; }
        public DateTime VentaFechaEmision { get; set; }
        public DateTime DespachoFechaEmision { get; set; }
        public String RemisionSerieNumero { get; set; }
        public String VentaSerieNumero { get; set; }
        public String DespachoSerieNumero { get; set; }
        public String OrdenProduccionLote { get; set; }
        /// <summary>
        /// The OrdenProduccion quantities match the ones in _DetalleProductosDisponibleDespacho by
        /// name and type, with no shared base, so a change to one type has to be copied to the
        /// other by hand.
        /// </summary>
        public Decimal OrdenProduccionCantidad { get; set; }
        public Decimal OrdenProduccionCantidadProducidas { get; set; }
        public Decimal OrdenProduccionCantidadDisponible { get; set; }
        public Decimal OrdenProduccionCantidadDespacho { get; set; }
    }
}
