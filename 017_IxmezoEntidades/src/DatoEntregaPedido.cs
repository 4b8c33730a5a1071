using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Ixmezo.Entidades
{
    #region DatoEntregaPedido
    ///<summary>
    ///Clase DatoEntregaPedido
    ///</summary>
    public class DatoEntregaPedido
    {
        ///<summary>
        ///DatoEntregaPedidoId
        /// </summary>

        public int DatoEntregaPedidoId { get; set; }

        ///<summary>
        ///PedidoId
        /// </summary>
        public int PedidoId { get; set; }

        ///<summary>
        ///AreaDistribucionEntregaId
        /// </summary>
        public int AreaDistribucionEntregaId { get; set; }

        ///<summary>
        ///Direccion
        /// </summary>
        public string Direccion { get; set; }

        ///<summary>
        ///Telefonos
        /// </summary>
        public string Telefonos { get; set; }

        ///<summary>
        ///Referencia
        /// </summary>
        public string Referencia { get; set; }

        ///<summary>
        ///Ubicacion
        /// </summary>
        public string Ubicacion { get; set; }
    }
    #endregion DatoEntregaPedido
}
