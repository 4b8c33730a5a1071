/*
 * Records a third party's survey: ids, a date and a status string.
 */
using System;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class Tercer_Encuesta
    {
        public int TerceroId { get; set; }
        public int EncuestaId { get; set; } 
        public DateTime Fecha{ get; set; }
        public string Estado { get; set; }
    }
}
