/*
 * Holds the OrdenProduccion fields of a despacho line, with the same names and types as in
 * DetalleRemisionPorOrdenProduccion but without the remision, venta and despacho ids.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class _DetalleProductosDisponibleDespacho
    {
        public Int32 OrdenProduccionId { get; set; }
        public DateTime OrdenProduccionFechaEmision { get; set; }
        public String OrdenProduccionLote { get; set; }
        public Decimal OrdenProduccionCantidad { get; set; }
        public Decimal OrdenProduccionCantidadProducidas { get; set; }
        public Decimal OrdenProduccionCantidadDisponible { get; set; }
        /// <summary>
        /// The disponible and despacho quantities are plain decimals, and nothing here stops the
        /// despacho amount from going above what is available.
        /// </summary>
        public Decimal OrdenProduccionCantidadDespacho { get; set; } 
    }
}
