/*
 * Join row between a CuentaPorCobrar and a Venta with a long key. Both foreign ids are nullable,
 * so a row can exist with either side unset.
 */
using System;

namespace Ixmezo.Entidades
{
    public class CuentaPorCobrar_Venta
    {
        public long CuentaPorCobrar_VentaId { get; set; }
        public Nullable<int> CuentaPorCobrarId { get; set; }
        public Nullable<int> VentaId { get; set; }
    
        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual Venta Venta { get; set; }
    }
}
