using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Compra_GrupoTercero
    ///<summary>
    ///Clase Compra_GrupoTercero
    ///</summary>
    public class Compra_GrupoTercero
    {
        ///<summary>
        ///Compra_GrupoTerceroId
        /// </summary>

        public int Compra_GrupoTerceroId { get; set; }

        ///<summary>
        ///CompraId
        /// </summary>

        public int CompraId { get; set; }

        ///<summary>
        ///GrupoTerceroId
        /// </summary>

        public int GrupoTerceroId { get; set; }

        }
    #endregion Compra_GrupoTercero  
}
