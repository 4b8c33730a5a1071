using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region AutorizacionRetencionImpuesto
    ///<summary>
    ///Clase Autorizacion Retencion Impuesto
    ///</summary>
    public class AutorizacionRetencionImpuesto
    {
        ///<summary>
        ///AutorizacionRetencionImpuestoId
        /// </summary>

            public int AutorizacionRetencionImpuestoId { get; set; }

            /// <summary>
            /// Key of the tax withholding this authorization belongs to. It has the same field
            /// layout as the other authorization classes, so a change to one is likely needed in
            /// all of them.
            /// </summary>
            public int RetencionImpuestoId { get; set; }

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
     #endregion AutorizacionRetencionImpuesto
  
}
