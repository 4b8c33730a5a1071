/*
 * Holds one DetalleProductoDespacho row as settable properties, much like DetalleDespacho but
 * without a remision or a list of lines.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleProductoDespacho
    {
        public Int32 DetalleProductoDespachoId { get; set; }
        public Int32 VentaId { get; set; }
        public Int32 DocumentoId { get; set; }
        public Int32 ComprobanteId { get; set; }
        public String DocumentoNombre { get; set; }
        public String TerceroNombre { get; set; }
        public String TerceroIdentificacion { get; set; }
        public String VentaSerieNumero { get; set; }
        public DateTime VentaFechaEmision { get; set; }
        public String ReciboCobro { get; set; }
        /// <summary>
        /// Seleccionado starts false.
        /// </summary>
        public Boolean Seleccionado { get; set; }
    }
}
