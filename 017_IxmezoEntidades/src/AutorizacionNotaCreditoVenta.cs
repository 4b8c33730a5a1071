using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region AutorizacionNotaCreditoVenta
    ///<summary>
    ///Clase Autorizacion Notacreditoventa
    ///</summary>
    public class AutorizacionNotaCreditoVenta
    {
        ///<summary>
        ///AutorizacionNotaCreditoVentaId
        /// </summary>

        public int AutorizacionNotaCreditoVentaId { get; set; }

        /// <summary>
        /// Key of the sales credit note this authorization belongs to. FechaAutorizacion is a
        /// non-nullable DateTime, so a row that was never authorized still holds DateTime.MinValue
        /// unless set.
        /// </summary>
        public int NotaCreditoVentaId { get; set; }

        ///<summary>
        ///Ambiente
        /// </summary>
           public string Ambiente { get; set; }

        ///<summary>
        ///ClaveAcceso
        /// </summary>
           public string ClaveAcceso { get; set; }

        ///<summary>
        ///Estado
        /// </summary>
           public string Estado { get; set; }

        ///<summary>
        ///FechaAutorizacion
        /// </summary>
            public DateTime FechaAutorizacion { get; set; }

        ///<summary>
        ///Mensaje
        /// </summary>
           public string Mensaje { get; set; }

        ///<summary>
        ///Numero
        /// </summary>
           public string Numero { get; set; }

        ///<summary>
        ///Archivo
        /// </summary>
           public string Archivo { get; set; }

    }
     #endregion AutorizacionNotaCreditoVenta
  
}
