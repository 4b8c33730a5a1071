/*
 * Holds one inventory detail row as plain data: product, issue date, unit cost, quantity, document
 * and voucher ids, a number kept as text and an integer index.
 */
using System;

using Ixmezo.Entidades;

namespace Ixmezo.Clases
{
    public class DetalleInventarioPorBodegaPorProductoPorFecha
    {
        public int InventarioId { get; set; }
        public int DetalleInventarioId { get; set; }
        public int ProductoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public decimal CostoUnitario { get; set; }
        public decimal Cantidad { get; set; }
        public int DocumentoId { get; set; }
        public int ComprobanteId { get; set; }
        public string Numero { get; set; }
        public int Indice { get; set; }
    }
}
