/*
 * Line of the cash-flow statement with a code, a name and a Formula string; SaldoEfe rows hold its
 * balance per fiscal year and establishment through EfeId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region Efe
    ///<summary>
    ///Clase Estado Flujo Efectivo
    ///</summary>
    public class Efe
    {
        public int EfeId { get; set; }

        public string Codigo { get; set; }


        public string Nombre { get; set; }

        public string Formula { get; set; }
    }
    #endregion Efe
}
