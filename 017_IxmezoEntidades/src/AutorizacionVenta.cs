using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region AutorizacionVenta
    ///<summary>
    ///Clase Autorizacion Venta
    ///</summary>
    public class AutorizacionVenta
    {
        ///<summary>
        ///AutorizacionVentaId
        /// </summary>

            public int AutorizacionVentaId { get; set; }

            /// <summary>
            /// Key of the sale being authorized. FechaAutorizacion is not nullable, so code that
            /// reads it must treat DateTime.MinValue as meaning no authorization date.
            /// </summary>
            public int VentaId { get; set; }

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
     #endregion AutorizacionVenta
  
}
