using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region ProductoKit
    ///<summary>
    ///Clase ProductoKit
    ///</summary>
    public class ProductoKit
    {
        /// <summary>
        /// One component line of a kit: Cantidad units of ComponenteId inside ProductoId. Indice
        /// orders the lines, and BodegaId scopes them to a warehouse.
        /// </summary>
        public ProductoKit()
        {
        }

        public int BodegaId { get; set; }

        ///<summary>
        ///ProductoKitId
        /// </summary>

        public int ProductoKitId { get; set; }

        ///<summary>
        ///ProductoId
        /// </summary>

        public int ProductoId { get; set; }

        ///<summary>
        ///ComponenteId
        /// </summary>

        public int ComponenteId { get; set; }

        ///<summary>
        ///Cantidad
        /// </summary>

        public decimal Cantidad { get; set; }

        ///<summary>
        ///Indice
        /// </summary>
        public int Indice { get; set; }

    }
    #endregion ProductoKit

}
