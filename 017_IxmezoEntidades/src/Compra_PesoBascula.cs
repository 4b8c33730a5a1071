using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Ixmezo.Entidades
{
    #region Compra_PesoBascula
    ///<summary>
    ///Clase Compra_PesoBascula
    ///</summary>
    public class Compra_PesoBascula
    {
        ///<summary>
        ///Compra_PesoBasculaId
        /// </summary>

        public int Compra_PesoBasculaId { get; set; }

        ///<summary>
        ///CompraId
        /// </summary>
        public int CompraId { get; set; }

        ///<summary>
        ///PesoBasculaId
        /// </summary>
        public int PesoBasculaId { get; set; }
    }
    #endregion Compra_PesoBascula
}
