/*
 * Cash register record for an establishment, tied to an accounting account, with a stored Saldo
 * and a string Estado; the balance is kept as assigned and is not computed here.
 */
namespace Ixmezo.Entidades
{
    public partial class Caja
    {
        public Caja()
        {
        }

        public int CajaId { get; set; }
        public int EstablecimientoId { get; set; }
        public int CuentaContableId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public decimal Saldo { get; set; }
        public string Notas { get; set; }
        public string Estado { get; set; }

        public virtual CuentaContable CuentaContable { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }
    }
}
