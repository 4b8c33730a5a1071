/*
 * Holds one DetalleDespacho row linking a despacho to a venta and a remision, and owns a list of
 * DetalleVentaDespacho lines, which in turn can carry DetalleRemisionPorOrdenProduccion entries.
 */
using System;
using System.Collections.Generic;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleDespacho
    {
        public Int32 DespachoId { get; set; }
        public Int32 VentaId { get; set; }
        public Int32 RemisionId { get; set; }
        public Int32 DocumentoId { get; set; }
        public Int32 ComprobanteId { get; set; }
        public String DocumentoNombre { get; set; }
        public String TerceroNombre { get; set; }
        public String TerceroIdentificacion { get; set; }
        public String VentaSerieNumero { get; set; }
        public DateTime VentaFechaEmision { get; set; }
        public String RemisionSerieNumero { get; set; }
        public DateTime RemisionFechaEmision { get; set; }
        public String ReciboCobro { get; set; }
        public Boolean Seleccionado { get; set; }

        /// <summary>
        /// A public field rather than a property; it starts as an empty list, so callers can add
        /// lines straight away, but any code may replace it, even with null.
        /// </summary>
        public List<DetalleVentaDespacho> DetalleVentaDespacho = new List<DetalleVentaDespacho>();
    }
}
