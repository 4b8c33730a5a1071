/*
 * Holds one AsistenciaNomina row as plain settable properties, with no logic; nothing checks that
 * ids, times and counts agree with one another.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class AsistenciaNomina
    {
        /// <summary>
        /// The constructor sets nothing, so until assigned the numbers read as zero, Fecha as
        /// DateTime.MinValue and every string as null.
        /// </summary>
        public AsistenciaNomina()
        {
        }

        public Int32 AsistenciaNominaId { get; set; }
        public Int32 ArchivoAsistenciaNominaId { get; set; }
        public Int32 ContratoNominaId { get; set; }
        public Int32 TerceroId { get; set; }
        public DateTime Fecha { get; set; }
        public Int32 NumeroArchivoAsistencia { get; set; }
        public String ContratoNominaSerieNumero { get; set; }
        /// <summary>
        /// Entrada and Salida are free text, so no time format is enforced here.
        /// </summary>
        public String Entrada { get; set; }
        public String Salida { get; set; }
        public String Tipo { get; set; }
        public String TerceroIdentificacion { get; set; }
        public String TerceroNombre { get; set; }
        public Decimal Cantidad { get; set; }
        public Int32 Horas { get; set; }
        public Int32 Minutos { get; set; }
        public String Tiempo { get; set; }
        public Int32 TiempoJornadaDiaria { get; set; }
        public String TiempoHorasSuplementarias { get; set; }
        public String TiempoHorasExtraordinarias { get; set; }
    }
}
