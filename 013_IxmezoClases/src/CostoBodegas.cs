/*
 * Ties a warehouse cost entry to its establishment, cost and warehouse ids. It carries a list of
 * product prices that stays null until assigned.
 */
using System.Collections.Generic;

namespace Ixmezo.Clases
{
    public class CostoBodegas
    {
        public int EstablecimientoId { get; set; }
        public int CostoBodegaId { get; set; }
        public int BodegaId { get; set; }
        public string Nombre { get; set; }
        public decimal Costo { get; set; }
        public List<PreciosProducto> PreciosProductos { get; set;}
    }
}
