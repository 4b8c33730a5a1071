/*
 * Delivery distribution area with a code and a name, tied to a canton through CantonId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region AreaDistribucionEntrega
    ///<summary>
    ///Clase AreaDistribucionEntrega
    ///</summary>
    public class AreaDistribucionEntrega
    {
        /// <summary>
        /// Key of the area; the order and client delivery data classes refer to it through
        /// AreaDistribucionEntregaId.
        /// </summary>
        public int AreaDistribucionEntregaId { get; set; }

        public int CantonId { get; set; }

        public string Codigo { get; set; }

        public string Nombre { get; set; }
    }
    #endregion AreaDistribucionEntrega
}
