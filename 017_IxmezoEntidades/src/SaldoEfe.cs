/*
 * Balance of a cash-flow statement line per fiscal year and establishment; unlike SaldoEcp and
 * SaldoEri, it has no accounting account id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Saldo Efe
    ///<summary>
    ///Clase SaldoEfe
    ///</summary>
    public class SaldoEfe
    {
        public int SaldoEfeId { get; set; }

        public int EjercicioContableId { get; set; }

        public int EstablecimientoId { get; set; }

        public int EfeId { get; set; }

        public decimal Saldo { get; set; }
    }
    #endregion Saldo Efe
}
