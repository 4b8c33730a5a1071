/*
 * Holds a MotivoMovimientoInventario with its code, name and six string flags. It collects the
 * OtrosEgresos and OtrosIngresos records that refer to it, and the constructor starts both sets
 * empty.
 */
using System.Collections.Generic;
namespace Ixmezo.Entidades
{
    public partial class MotivoMovimientoInventario
    {
        public MotivoMovimientoInventario()
        {
            this.OtrosEgresos = new HashSet<OtrosEgresos>();
            this.OtrosIngresos = new HashSet<OtrosIngresos>();
        }
        public int MotivoMovimientoInventarioId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        /// <summary>
        /// These flags are strings rather than bools, so a value outside the set that callers test
        /// for is not rejected here.
        /// </summary>
        public string Ingreso { get; set; }
        public string Egreso { get; set; }
        public string Transferencia { get; set; }
        public string Transformacion { get; set; }
        public string Remision { get; set; }
        public string StockGlobal { get; set; }
        public virtual ICollection<OtrosEgresos> OtrosEgresos { get; set; }
        public virtual ICollection<OtrosIngresos> OtrosIngresos { get; set; }
    }
}
