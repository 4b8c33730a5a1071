/*
 * Links a dispatch to a purchase. Unlike the other link classes here, both ids are nullable, so a
 * row may point to only one side or to neither.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region Despacho_Compra
    ///<summary>
    ///Clase Despacho_Compra
    ///</summary>
    public class Despacho_Compra
    {
        ///<summary>
        ///Despacho_Compra_Id
        /// </summary>
        public int Despacho_Compra_Id { get; set; }

        ///<summary>
        ///DespachoId
        /// </summary>
        public int? DespachoId { get; set; }

        ///<summary>
        ///CompraId
        /// </summary>
        public int? CompraId { get; set; }
        /// <summary>
        /// Virtual references to the dispatch and purchase objects, kept alongside the raw nullable
        /// ids.
        /// </summary>
        public virtual Despacho Despacho { get; set; }
        public virtual Compra Compra { get; set; }
        
        
    }
    #endregion Despacho_Compra
}
