using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region CentroCosto_Compra
    ///<summary>
    ///Clase CentroCosto_Compra
    ///</summary>
    public class CentroCosto_Compra
    {
        ///<summary>
        ///CentroCosto_CompraId
        /// </summary>

            public int CentroCosto_CompraId { get; set; }

        ///<summary>
        ///CentroCosto
        /// </summary>
            public int CentroCostoId { get; set; }

        ///<summary>
        ///Compra
        /// </summary>
            public int CompraId { get; set; }
    }
    #endregion CentroCosto_Compra

  
}
