using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region CentroCosto_Venta
    ///<summary>
    ///Clase CentroCosto_Venta
    ///</summary>
    public class CentroCosto_Venta
    {
        ///<summary>
        ///CentroCosto_VentaId
        /// </summary>

        public int CentroCosto_VentaId { get; set; }

        ///<summary>
        ///CentroCosto
        /// </summary>
            public int CentroCostoId { get; set; }

        ///<summary>
        ///Venta
        /// </summary>
            public int VentaId { get; set; }

    }
    #endregion CentroCosto_Venta
}
