using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region CentroCosto_LibroDiario
    ///<summary>
    ///Clase CentroCosto_LibroDiario
    ///</summary>
    public class CentroCosto_LibroDiario
    {
        ///<summary>
        ///CentroCosto_LibroDiarioId
        /// </summary>

          public int CentroCosto_LibroDiarioId { get; set; }

        ///<summary>
        ///CentroCosto
        /// </summary>
          public int CentroCostoId { get; set; }

        ///<summary>
        ///LibroDiario
        /// </summary>
          public int LibroDiarioId { get; set; }

    }
    #endregion CentroCosto_LibroDiario
   
}
