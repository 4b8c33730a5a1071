using System;

namespace Ixmezo.Clases
{
    /// <summary>
    /// Numbering of one document at one emission point, as the numbering queries return it;
    /// Seleccionado marks the rows the user changed, the only ones that are saved.
    /// </summary>
    public class NumeracionDocumentos
    {
        public Int32 NumeracionDocumentoId { get; set; }
        public String Autorizacion { get; set; }
        public String Serie { get; set; }
        public Int32 Numero { get; set; }
        public DateTime FechaElaboracion { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public Boolean Seleccionado { get; set; }
    }
}
