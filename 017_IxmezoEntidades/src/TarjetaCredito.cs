/*
 * Defines a credit card tied to one bank and one ledger account, and owns its list of
 * interest-factor rows, which starts empty.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class TarjetaCredito
    {
        public TarjetaCredito()
        {
            this.FactorInteresTarjetaCredito = new HashSet<FactorInteresTarjetaCredito>();
        }

        /// <summary>
        /// BancoId and CuentaContableId sit beside the Banco and CuentaContable references, and
        /// nothing in the class keeps each pair in step.
        /// </summary>
        public int TarjetaCreditoId { get; set; }
        public int BancoId { get; set; }
        public int CuentaContableId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Notas { get; set; }

        public virtual Banco Banco { get; set; }
        public virtual CuentaContable CuentaContable { get; set; }
        public virtual ICollection<FactorInteresTarjetaCredito> FactorInteresTarjetaCredito { get; set; }
    }
}
