using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region AutorizacionCompra
    ///<summary>
    ///Clase Autorizacion Compra
    ///</summary>
    public class AutorizacionCompra
    {
        ///<summary>
        ///AutorizacionCompraId
        /// </summary>

            public int AutorizacionCompraId { get; set; }

            /// <summary>
            /// Key of the purchase being authorized. The string fields are stored as given, and
            /// FechaAutorizacion defaults to DateTime.MinValue when it is not assigned.
            /// </summary>
            public int CompraId { get; set; }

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
     #endregion AutorizacionCompra
  
}
