/*
 * Balance of one changes-in-equity line for a fiscal year, an establishment and an accounting
 * account; EcpId points to the Ecp line definition.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Saldo Ecp
    ///<summary>
    ///Clase SaldoEcp
    ///</summary>
    public class SaldoEcp
    {
        public int SaldoEcpId { get; set; }

        public int EjercicioContableId { get; set; }

        public int EstablecimientoId { get; set; }

        public int EcpId { get; set; }

        public int CuentaContableId { get; set; }

        public decimal Saldo { get; set; }
    }
    #endregion Saldo Ecp
}
