using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region CentroCosto_LibroCaja
    ///<summary>
    ///Clase CentroCosto_LibroCaja
    ///</summary>
    public class CentroCosto_LibroCaja
    {
        ///<summary>
        ///CentroCosto_LibroCajaId
        /// </summary>

          public int CentroCosto_LibroCajaId { get; set; }

        ///<summary>
        ///CentroCosto
        /// </summary>
          public int CentroCostoId { get; set; }

        ///<summary>
        ///LibroCaja
        /// </summary>
          public int LibroCajaId { get; set; }

    }
    #endregion CentroCosto_LibroCaja
   
}
