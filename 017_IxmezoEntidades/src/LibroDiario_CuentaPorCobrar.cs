/*
 * Pairs a LibroDiario with a CuentaPorCobrar. Unlike the other LibroDiario link rows, both ids
 * here are nullable and may be null.
 */
using System;
namespace Ixmezo.Entidades
{
    public partial class LibroDiario_CuentaPorCobrar
    {
        public int LibroDiario_CuentaPorCobrarId { get; set; }
        public Nullable<int> LibroDiarioId { get; set; }
        public Nullable<int> CuentaPorCobrarId { get; set; }
        public virtual CuentaPorCobrar CuentaPorCobrar { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
}
