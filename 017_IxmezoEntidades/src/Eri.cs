/*
 * Line of the comprehensive income statement defined by a code, a name and Formula text; SaldoEri
 * rows refer to it through EriId together with an accounting account.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Eri
    ///<summary>
    ///Clase Estado Resultados Integral
    ///</summary>
    public class Eri
    {
        public int EriId { get; set; }

        public string Codigo { get; set; }

        
        public string Nombre { get; set; }

        public string Formula { get; set; }


    }
    #endregion Eri
}
