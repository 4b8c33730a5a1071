/*
 * Join row linking a third party to a ledger account, with a reference to each side.
 */
namespace Ixmezo.Entidades
{
    public class Tercero_CuentaContable
    {
        public int Tercero_CuentaContableId { get; set; }
        public int TerceroId { get; set; }
        public int CuentaContableId { get; set; }

        public virtual CuentaContable CuentaContable { get; set; }
        public virtual Tercero Tercero { get; set; }
    }
}
