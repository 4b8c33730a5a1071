/*
 * Pairs a sales credit note with a purchase; each side is held as a non-nullable id and a virtual
 * object reference.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region NotaCreditoVenta_Compra
    ///<summary>
    ///Clase NotaCreditoVenta_Compra
    ///</summary>
    public class NotaCreditoVenta_Compra
    {
        ///<summary>
        ///NotaCreditoVenta_CompraId
        /// </summary>

            public int NotaCreditoVenta_CompraId { get; set; }

        ///<summary>
        ///NotaCreditoVentaId
        /// </summary>

            public int NotaCreditoVentaId { get; set; }
        /// <summary>
        /// Named NotaCredito rather than after its type NotaCreditoVenta; the related id property
        /// is NotaCreditoVentaId.
        /// </summary>
        public virtual NotaCreditoVenta NotaCredito { get; set; }

        ///<summary>
        ///CompraId
        /// </summary>

            public int CompraId { get; set; }
        public virtual Compra Compra { get; set; }
        
    }
    #endregion NotaCreditoVenta_Compra
}
