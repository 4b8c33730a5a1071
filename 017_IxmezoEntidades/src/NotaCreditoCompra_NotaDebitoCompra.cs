/*
 * Pairs a purchase credit note with a purchase debit note, keeping both ids and an object
 * reference to each note.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region NotaCreditoCompra_NotaDebitoCompra
    ///<summary>
    ///Clase NotaCreditoCompra_NotaDebitoCompra
    ///</summary>
    public class NotaCreditoCompra_NotaDebitoCompra
    {
        ///<summary>
        ///NotaCreditoCompra_NotaDebitoCompraId
        /// </summary>

            public int NotaCreditoCompra_NotaDebitoCompraId { get; set; }

        ///<summary>
        ///NotaCreditoCompraId
        /// </summary>

            public int NotaCreditoCompraId { get; set; }

        ///<summary>
        ///NotaDebitoCompraId
        /// </summary>

            public int NotaDebitoCompraId { get; set; }
        public virtual NotaDebitoCompra NotaDebitoCompra { get; set; }
        /// <summary>
        /// Reference of type NotaCreditoCompra named NotaCredito, so its name does not share a
        /// prefix with NotaCreditoCompraId the way NotaDebitoCompra matches NotaDebitoCompraId.
        /// </summary>
        public virtual NotaCreditoCompra NotaCredito { get; set; }
        
    }
    #endregion NotaCreditoCompra_NotaDebitoCompra
}
