using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region AutorizacionRemision
    ///<summary>
    ///Clase Autorizacion Remision
    ///</summary>
    public class AutorizacionRemision
    {
        ///<summary>
        ///AutorizacionRemisionId
        /// </summary>
        public int AutorizacionRemisionId { get; set; }

        /// <summary>
        /// Key of the dispatch being authorized. Estado, Mensaje and Numero are plain strings that
        /// are not validated here, and FechaAutorizacion defaults to DateTime.MinValue when it is
        /// not set.
        /// </summary>
        public int RemisionId { get; set; }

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
    #endregion AutorizacionRemision


}
