/*
 * Plain data holder for a production-order activity, with no logic. When read through
 * Servicios<T>, each property takes the column of its exact name, and a NULL Indice becomes 0.
 */
using System;

namespace Ixmezo.Entidades
{
    #region ActividadOrdenProduccion
    ///<summary>
    ///Clase ActividadOrdenProduccion: an activity that production orders record.
    ///</summary>
    public class ActividadOrdenProduccion
    {
        public int ActividadOrdenProduccionId { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public string TipoDato { get; set; }
        public string Genero { get; set; }
        public int Indice { get; set; }
    }
    #endregion ActividadOrdenProduccion
}
