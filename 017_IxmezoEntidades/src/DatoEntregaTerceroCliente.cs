using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Ixmezo.Entidades
{
    #region DatoEntregaTerceroCliente
    ///<summary>
    ///Clase DatoEntregaTerceroCliente
    ///</summary>
    public class DatoEntregaTerceroCliente
    {
        ///<summary>
        ///DatoEntregaTerceroClienteId
        /// </summary>

        public int DatoEntregaTerceroClienteId { get; set; }

        ///<summary>
        ///TerceroClienteId
        /// </summary>
        public int TerceroClienteId { get; set; }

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
    #endregion DatoEntregaTerceroCliente
}
