/*
 * Bank catalog entry tied to a country, with contact details and the current accounts and credit
 * cards held with it.
 */
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public partial class Banco
    {
        /// <summary>
        /// Both collections start as empty sets, so a new bank can take accounts or cards at once;
        /// a HashSet ignores an element it already contains.
        /// </summary>
        public Banco()
        {
            this.CuentaCorriente = new HashSet<CuentaCorriente>();
            this.TarjetaCredito = new HashSet<TarjetaCredito>();
        }
        public int BancoId { get; set; }
        public int PaisId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Telefonos { get; set; }
        public string OficialCredito { get; set; }
        public string Notas { get; set; }

        public virtual ICollection<CuentaCorriente> CuentaCorriente { get; set; }
        public virtual ICollection<TarjetaCredito> TarjetaCredito { get; set; }
    }
}
