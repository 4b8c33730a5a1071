/*
 * One attendance record for a payroll contract on a given date. Entry and exit times are kept as
 * text, and the worked time is held both as separate hours and minutes and as a text form.
 */
using System;

namespace Ixmezo.Entidades
{
    #region AsistenciaNomina
    ///<summary>
    ///Clase AsistenciaNomina
    ///</summary>
    public class AsistenciaNomina
    {
        public AsistenciaNomina()
        {
        }

        public int AsistenciaNominaId { get; set; }

        public int ArchivoAsistenciaNominaId { get; set; }

        public int ContratoNominaId { get; set; }

        public DateTime Fecha { get; set; }

        public String Entrada { get; set; }

        public String Salida { get; set; }

        public String Tipo { get; set; }

        public decimal Cantidad { get; set; }

        public int Horas { get; set; }

        public int Minutos { get; set; }

        public String Tiempo { get; set; }
    }
    #endregion AsistenciaNomina
}
