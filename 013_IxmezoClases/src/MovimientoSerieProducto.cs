/*
 * Holds one movement of a serialized product: source document, voucher id, date, document name and
 * number, concept and movement type.
 */
using System;

namespace Ixmezo.Clases
{
    public class MovimientoSerieProducto
    {
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public DateTime FechaEmision { get; set; }
        public string NombreDocumento { get; set; }
        public string NumeroDocumento { get; set; }
        public string Concepto { get; set; }
        public string TipoMovimiento { get; set; }
    }
}
