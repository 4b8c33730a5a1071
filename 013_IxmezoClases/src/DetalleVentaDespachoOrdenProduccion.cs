/*
 * Holds one link between a DetalleVenta id and an OrdenProduccion id, with a decimal quantity and
 * its own key.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class DetalleVentaDespachoOrdenProduccion
    {
        public Int32 DetalleVentaDespachoOrdenProduccionId { get; set; }
        public Int32 DetalleVentaId { get; set; }
        public Int32 OrdenProduccionId { get; set; }
        public Decimal Cantidad { get; set; }
    }
}
