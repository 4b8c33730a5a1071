/*
 * Balance of an income-statement line per fiscal year, establishment and accounting account,
 * linked to its Eri definition through EriId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Saldo Eri
    ///<summary>
    ///Clase SaldoEri
    ///</summary>
    public class SaldoEri
    {
        public int SaldoEriId { get; set; }

        public int EjercicioContableId { get; set; }

        public int EstablecimientoId { get; set; }

        public int EriId { get; set; }

        public int CuentaContableId { get; set; }

        public decimal Saldo { get; set; }
    }
    #endregion Saldo Eri
}
