/*
 * Summarizes a product transfer voucher, keeping the series-numbers of its linked other-expense
 * and other-income vouchers as text beside its own Serie and Numero.
 */
using System;

namespace Ixmezo.Clases
{
    public class ComprobantesTransferenciaProducto
    {
        public int TransferenciaProductoId { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaEmision { get; set; }
        public string Serie { get; set; }
        public int Numero { get; set; }
        public string NombreMotivoMovimientoInventario { get; set; }
        public string NombreTercero { get; set; }
        public string SerieNumeroOtrosEgresos { get; set; }
        public string SerieNumeroOtrosIngresos { get; set; }
        public decimal Total { get; set; }
    }
}
