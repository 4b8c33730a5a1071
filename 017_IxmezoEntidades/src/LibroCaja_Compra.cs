/*
 * Links one LibroCaja to one Compra. Both ids are nullable, so a row can exist with either side
 * unset, and an unset side is null rather than 0.
 */
using System;
namespace Ixmezo.Entidades
{
    public partial class LibroCaja_Compra
    {
        public int LibroCaja_Compra_Id { get; set; }
        public Nullable<int> LibroCajaId { get; set; }
        public Nullable<int> CompraId { get; set; }
        public virtual LibroCaja LibroCaja { get; set; }
        public virtual Compra Compra { get; set; }
    }
}
