/*
 * Models one bank account tied by id to an Empresa, a CuentaContable and a Banco. It carries the
 * opening and current balance, the last cheque number, details of the last transfer and the last
 * transaction, and defaults for printed cheques. Only Banco has a navigation reference. The
 * constructor gives LibroBanco an empty set so entries can be added at once.
 */
using System;
using System.Collections.Generic;

namespace Ixmezo.Entidades
{
    public class CuentaCorriente
    {
        public CuentaCorriente()
        {
            this.LibroBanco = new HashSet<LibroBanco>();
        }
    
        public int CuentaCorrienteId { get; set; }
        public int EmpresaId { get; set; }
        public int CuentaContableId { get; set; }
        public int BancoId { get; set; }
        public string Codigo { get; set; }
        public string Numero { get; set; }
        public string Nombre { get; set; }
        public string Titular { get; set; }
        public System.DateTime Fecha { get; set; }
        public decimal SaldoInicial { get; set; }
        public int NumeroUltimoCheque { get; set; }
        public System.DateTime FechaUltimoGiro { get; set; }
        /// <summary>
        /// Unlike NumeroUltimoCheque this counter is nullable, so an account with no transaction
        /// yet can leave it empty.
        /// </summary>
        public Nullable<int> NumeroUltimaTransaccion { get; set; }
        public string ReferenciaUltimoGiro { get; set; }
        public System.DateTime FechaUltimaTransaccion { get; set; }
        public decimal Saldo { get; set; }
        public decimal MontoUltimoGiro { get; set; }
        public string CiudadCheque { get; set; }
        public string MonedaCheque { get; set; }
        public string Notas { get; set; }
        public string Predeterminada { get; set; }
        public string Estado { get; set; }
    
        public virtual Banco Banco { get; set; }
        public virtual ICollection<LibroBanco> LibroBanco { get; set; }
    }
}
