/*
 * Holds one product's opening balance in one warehouse: initial stock, unit cost and total,
 * current and physical stock, product labels, last update date, a lock flag and a selection flag.
 * TotalInicial is stored directly and is not computed from stock times unit cost.
 */
using System;

namespace Ixmezo.Clases
{
    public class SaldoInicialBodega
    {
        public int SaldoBodegaId { get; set; }

        public int BodegaId { get; set; }

        public int ProductoId { get; set; }

        public decimal StockInicial { get; set; }

        public decimal CostoUnitarioInicial { get; set; }

        public decimal TotalInicial { get; set; }

        public decimal StockActual { get; set; }

        public decimal StockFisico { get; set; }



        public string CodigoProducto { get; set; }

        public string NombreProducto { get; set; }

        public string NombreUnidadMedida { get; set; }

        public DateTime FechaActualizacion { get; set; }

        public bool BloqueadoInventario { get; set; }

        public bool Seleccionado { get; set; }
    }
}
