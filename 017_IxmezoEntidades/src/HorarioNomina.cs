/*
 * Payroll schedule with a code, a description and a start date. An unset FechaInicio is
 * DateTime.MinValue, not null, because DateTime is a value type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixmezo.Entidades
{
     #region HorarioNomina
    ///<summary>
    ///Clase HorarioNomina
    ///</summary>
    public class HorarioNomina
    {
        public int HorarioNominaId { get; set; }

        public String Codigo { get; set; }

        public String Descripcion { get; set; }


        public DateTime FechaInicio { get; set; }


    }
     #endregion HorarioNomina
  
}
