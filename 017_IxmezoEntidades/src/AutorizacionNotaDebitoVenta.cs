using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region AutorizacionNotaDebitoVenta
    ///<summary>
    ///Clase Autorizacion Notadebitoventa
    ///</summary>
    public class AutorizacionNotaDebitoVenta
    {
        ///<summary>
        ///AutorizacionNotaDebitoVentaId
        /// </summary>

            public int AutorizacionNotaDebitoVentaId { get; set; }

            /// <summary>
            /// Key of the sales debit note this authorization belongs to. FechaAutorizacion is a
            /// non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than
            /// null.
            /// </summary>
            public int NotaDebitoVentaId { get; set; }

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
     #endregion AutorizacionNotaDebitoVenta
  
}
