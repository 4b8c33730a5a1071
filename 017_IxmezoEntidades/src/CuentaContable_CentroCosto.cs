/*
 * Pairs a CuentaContableId with a CentroCostoId, identified by its own integer key.
 */
namespace Ixmezo.Entidades
{
    public class CuentaContable_CentroCosto
    {
        public int CuentaContable_CentroCostoId { get; set; }
        public int CuentaContableId { get; set; }
        public int CentroCostoId { get; set; }
    }
}
