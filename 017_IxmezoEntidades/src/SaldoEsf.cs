/*
 * Balance for an Esf line per fiscal year and establishment. It holds a previous and a current
 * amount rather than the single Saldo the other balance classes use.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Saldo Esf
    ///<summary>
    ///Clase SaldoEsf
    ///</summary>
    public class SaldoEsf
    {
        public int SaldoEsfId { get; set; }

        public int EjercicioContableId { get; set; }

        public int EstablecimientoId { get; set; }

        public int EsfId { get; set; }

        public decimal SaldoAnterior { get; set; }

        public decimal SaldoActual { get; set; }
    }
    #endregion Saldo Esf
}
