/*
 * Links a journal entry to an accounting period, holding both the raw ids and object references to
 * each side.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
    #region LibroDiario_PeriodoContable
    ///<summary>
    ///Clase LibroDiario_PeriodoContable
    ///</summary>
    public class LibroDiario_PeriodoContable
    {
        ///<summary>
        ///LibroDiario_PeriodoContableId
        /// </summary>
        public int LibroDiario_PeriodoContableId { get; set; }

        ///<summary>
        ///LibroDiarioId
        /// </summary>
        public int LibroDiarioId { get; set; }

        ///<summary>
        ///PeriodoContableId
        /// </summary>
        public int PeriodoContableId { get; set; }
        /// <summary>
        /// Both references are virtual and separate from the id properties; nothing in this class
        /// keeps an id and its object in step.
        /// </summary>
        public virtual PeriodoContable PeriodoContable { get; set; }
        public virtual LibroDiario LibroDiario { get; set; }
    }
    #endregion LibroDiario_PeriodoContable
}
