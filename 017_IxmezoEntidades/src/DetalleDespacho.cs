using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region DetalleDespacho
    ///<summary>
    ///Clase DetalleDespacho
    ///</summary>
    public class DetalleDespacho
    {

        ///<summary>
        ///DetallDespachoId
        /// </summary>
        public int DetallDespachoId { get; set; }

        ///<summary>
        ///DespachoId
        /// </summary>
        public int DespachoId { get; set; }

        ///<summary>
        ///DocumentoId
        /// </summary>
        public int DocumentoId { get; set; }

        ///<summary>
        ///ComprobanteId
        /// </summary>
        public int ComprobanteId { get; set; }

        ///<summary>
        ///ReciboCobro
        /// </summary>
        public string ReciboCobro { get; set; }

    }
    #endregion DetalleDespacho
}
