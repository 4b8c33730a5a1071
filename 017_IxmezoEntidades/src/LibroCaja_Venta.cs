/*
 * Links a LibroCaja to a Venta through nullable ids, so either side may be null. The virtual
 * properties reach the linked objects.
 */
using System;
namespace Ixmezo.Entidades
{
    public partial class LibroCaja_Venta
    {
        public int LibroCaja_Venta_Id { get; set; }
        public Nullable<int> LibroCajaId { get; set; }
        public Nullable<int> VentaId { get; set; }
        public virtual LibroCaja LibroCaja { get; set; }
        public virtual Venta Venta { get; set; }
    }
}
