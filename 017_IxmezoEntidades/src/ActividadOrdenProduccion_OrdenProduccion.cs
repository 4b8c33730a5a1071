/*
 * Links a production-order activity to a production order and records a date and a text value for
 * that pairing. Each link has its own id. Nothing in the class checks that the two referenced ids
 * exist.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region ActividadOrdenProduccion_OrdenProduccion
    ///<summary>
    ///Clase ActividadOrdenProduccion_OrdenProduccion
    ///</summary>
    public class ActividadOrdenProduccion_OrdenProduccion
    {

        ///<summary>
        ///ActividadOrdenProduccion_OrdenProduccionId
        /// </summary>
        public int ActividadOrdenProduccion_OrdenProduccionId { get; set; }

        ///<summary>
        ///ActividadOrdenProduccionId
        /// </summary>
        public int ActividadOrdenProduccionId { get; set; }

        /// <summary>
        /// Id of the production order on the other side of the link; it stays 0 if never assigned.
        /// </summary>
        public int OrdenProduccionId { get; set; }

        ///<summary>
        ///Fecha
        /// </summary>
        public DateTime Fecha { get; set; }

        ///<summary>
        ///Valor
        /// </summary>
        public string Valor { get; set; }

    }
    #endregion ActividadOrdenProduccion_OrdenProduccion

}
