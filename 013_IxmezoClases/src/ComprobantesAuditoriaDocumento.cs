/*
 * Holds one ComprobantesAuditoriaDocumento row as settable properties: two ids, an emission date
 * and two strings, with no logic.
 */
using System;
using Ixmezo.Entidades;
using System.Windows.Forms;

namespace Ixmezo.Clases
{
    public class ComprobantesAuditoriaDocumento
    {
        public Int32 ComprobanteId { get; set; }
        public Int32 DocumentoId { get; set; }
        public DateTime FechaEmision { get; set; }
        public String SerieNumero { get; set; }
        public String DocumentoNombre { get; set; }
    }
}
